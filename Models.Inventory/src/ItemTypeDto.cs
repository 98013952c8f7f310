/*
 * Carries an item type's names, an optional parent code and audit stamps. The validator requires
 * both names up to 250 characters and leaves ParentId unchecked.
 */
using FluentValidation;
using Models.Inventory.Resource;
namespace Models.Inventory
{
    public class ItemTypeDto
    {
        public int? ItemTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// Nullable and never validated, so a type with no parent code is accepted.
        /// </summary>
        public int? ParentId { get; set; }

        public CreateModifyDto Audit { get; set; }

        /// <summary>
        /// Gives each new instance an empty Audit object instead of null.
        /// </summary>
        public ItemTypeDto()
        {
            Audit = new CreateModifyDto();
        }
    }

    public class ItemTypeValidator : AbstractValidator<ItemTypeDto>
    {
        public ItemTypeValidator()
        {
            RuleFor(x => x.Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(InventoryCommonRes.NameRequired)
                .Length(0, 250)
                .WithMessage(InventoryCommonRes.NameExceededMaxLength);

            // An Arabic name of 251 characters fails with Arabic_NameExceededMaxLength.
            RuleFor(x => x.Arabic_Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(InventoryCommonRes.Arabic_NameRequired)
                .Length(0, 250)
                .WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);
        }
    }
}
