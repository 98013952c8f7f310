using FluentValidation;
using Models.Inventory.Resource;
using SharedKernel.Inventory;
using System;
using System.Linq;

namespace Models.Inventory
{
    /// <summary>
    /// DTO for table [TransactionType] 
    /// </summary>	
    public class TransactionTypeDto
    {
        /// <summary>
        /// initialize object for [TransactionType] table
        /// </summary>	
        public TransactionTypeDto()
        {
            // Audit is created here so it is never null on a new transaction type.
            Audit = new CreateModifyDto();
        }

        public int? TransactionTypeCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        /// <summary>
        /// Must equal a value defined in the IndicatorType enum.
        /// </summary>
        public byte IndicatorType { get; set; }

        public bool IsPredefined { get; set; }

        /// <summary>
        /// Must equal a value defined in the ShownPriceType enum.
        /// </summary>
        public byte ShownPrice { get; set; }

        /// <summary>
        /// Together with ViewPrice and CanEdit, this mirrors the per-user flags in
        /// TransactionTypeUserPrivilegeDto.
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// For allow user privileges to View Unit Price
        /// </summary>	
        public bool ViewPrice { get; set; }
        /// <summary>
        /// For allow user privileges to Edit Transactions
        /// </summary>	
        public bool CanEdit { get; set; }

        /// <summary>
        /// Color of Transaction Type
        /// </summary>	
        public string Color { get; set; }

        /// <summary>
        /// Created , Modified information for [TransactionType] table
        /// </summary>	
        public CreateModifyDto Audit { get; set; }
    }

    public class TransactionTypeValidator : AbstractValidator<TransactionTypeDto>
    {

        public TransactionTypeValidator()
        {
            // The allowed enum values are read once, when the validator is constructed, and reused
            // by every Must check.
            var shownPriceTypeList = Enum.GetValues(typeof(ShownPriceType)).Cast<int>();

            var indicatorTypeList = Enum.GetValues(typeof(IndicatorType)).Cast<int>();
            
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.NameRequired).
                  Length(0, 250).WithMessage(InventoryCommonRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.Arabic_NameRequired).
             Length(0, 250).WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);

            // The byte is widened to int for Contains. For example, a byte 2 passes only if some
            // IndicatorType member has the value 2.
            RuleFor(x => x.IndicatorType).NotNull().Must(x => indicatorTypeList.Contains(x)).WithMessage(InventoryCommonRes.TransactionTypeIndicatorTypeInvalid);

            // ShownPrice is checked the same way against the ShownPriceType values.
            RuleFor(x => x.ShownPrice).NotNull().Must(x => shownPriceTypeList.Contains(x)).WithMessage(InventoryCommonRes.MsgShownPriceInvalid);
        }
    }
}
