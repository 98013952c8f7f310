/*
 * Holds a supplier group with an optional account code, and an Audit that the constructor creates.
 * SupplierGroupValidator requires Name and Arabic_Name to be non-blank and at most 250 characters.
 * AccountCode is not checked.
 */
using FluentValidation;
using Models.Inventory.Resource;
using SharedKernel.Inventory;

namespace Models.Inventory
{
    public class SupplierGroupDto
    {
        public SupplierGroupDto()
        {
            Audit = new CreateModifyDto();
        }

        public int? SupplierGroupCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public int? AccountCode { get; set; }

        public CreateModifyDto Audit { get; set; }    
    }

    public class SupplierGroupValidator : AbstractValidator<SupplierGroupDto>
    {

        public SupplierGroupValidator()
        {
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.NameRequired).
               Length(0, 250).WithMessage(InventoryCommonRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.Arabic_NameRequired).
               Length(0, 250).WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);
        }
    }
}
