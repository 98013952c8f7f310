/*
 * Holds a store's data and the FluentValidation rules for it. StoreDto carries codes for its
 * parent store, cost center, account and financial branch. Its constructor creates Audit, so a
 * fresh instance never has a null Audit. StoreValidator requires non-blank names of at most 250
 * characters and a nonzero cost center code.
 */
using FluentValidation;
using Models.Inventory.Resource;
using SharedKernel.Inventory;

namespace Models.Inventory
{
    public class StoreDto
    {
        public StoreDto()
        {
            Audit = new CreateModifyDto();
        }

        public int? StoreCode { get; set; }

        public string StoreSerial { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public string AddressEn { get; set; }

        public string AddressAr { get; set; }

        public string ResponsiblePerson { get; set; }

        public int? ParentId { get; set; }

        public int CostCenterCode { get; set; }

        public int? AccountCode { get; set; }

        public int? FinancialBranchCode { get; set; }

        public CreateModifyDto Audit { get; set; }

        public FinancialBranchDto FinancialBranch { get; set; }

     
    }
    public class StoreValidator : AbstractValidator<StoreDto>
    {

        public StoreValidator()
        {
            // The lower bound of 0 means Length only caps the size. An empty or whitespace-only
            // name is rejected by NotEmpty instead.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.NameRequired).
                Length(0, 250).WithMessage(InventoryCommonRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.Arabic_NameRequired).
               Length(0, 250).WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);

            // CostCenterCode is a non-nullable int, so NotEmpty is used to reject the default of 0.
            RuleFor(x => x.CostCenterCode).NotEmpty().WithMessage(InventoryCommonRes.MsgCostCenterRequired);
               
        }
    }
}
