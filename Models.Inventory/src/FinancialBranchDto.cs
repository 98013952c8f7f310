/*
 * Carries a financial branch's two names, its serial and audit stamps. The validator requires each
 * of the three strings and caps its length.
 */
using FluentValidation;
using Models.Inventory.Resource;
namespace Models.Inventory
{
    public class FinancialBranchDto
    {
        public int? FinancialBranchCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string BranchSerial { get; set; }

        /// <summary>
        /// No constructor sets Audit, so it is null until a caller assigns it.
        /// </summary>
        public CreateModifyDto Audit { get; set; }
    }

    public class FinancialBranchValidator : AbstractValidator<FinancialBranchDto>
    {
        public FinancialBranchValidator()
        {
            // Length(0, 250) allows up to 250 characters, so a 251-character name fails with
            // NameExceededMaxLength. Each WithMessage applies only to the rule just before it.
            RuleFor(x => x.Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(InventoryCommonRes.NameRequired)
                .Length(0, 250)
                .WithMessage(InventoryCommonRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(InventoryCommonRes.Arabic_NameRequired)
                .Length(0, 250)
                .WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);

            // The serial has a tighter cap: 50 characters pass and 51 fail.
            RuleFor(x => x.BranchSerial)
                .NotNull()
                .NotEmpty()
                .WithMessage(InventoryCommonRes.BranchSerialRequired)
                .Length(0, 50)
                .WithMessage(InventoryCommonRes.BranchSerialExceededMaxLength);
        }
    }
}
