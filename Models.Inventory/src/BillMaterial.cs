/*
 * Holds a bill of materials record and validates its required fields with FluentValidation. The
 * record names an item card, a unit, a recipe and a quantity, and carries content lines and audit
 * stamps. The constructor starts Audit and the content list empty, so callers can add lines
 * without a null check.
 */
using System;
using FluentValidation;
using Models.Inventory.Resource;
using System.Collections.Generic;
namespace Models.Inventory
{
    public class BillMaterialDto
    {
        public int? BillMaterialCode { get; set; }
        public int SerialNo { get; set; }
        public DateTime Date { get; set; }
        public int ItemCardCode { get; set; }
        public double Quantity { get; set; }
        public int ItemUnitCode { get; set; }
        public int RecipeCode { get; set; }
        public bool IsActive { get; set; }

        public CreateModifyDto Audit { get; set; }
        public List<BillMaterialItemContentDto> BillMaterialItemContent { get; set; }
        public BillMaterialDto()
        {
            Audit = new CreateModifyDto();
            BillMaterialItemContent = new List<BillMaterialItemContentDto>();
        }
    }

    public class BillMaterialValidator : AbstractValidator<BillMaterialDto>
    {
        public BillMaterialValidator()
        {
            // NotNull never fails on int, double or DateTime, so NotEmpty does the checking by
            // rejecting the type's default value. For example, SerialNo 0, Quantity 0.0 or an
            // unset Date all fail. WithMessage sets the text for the NotEmpty rule just before it.
            RuleFor(x => x.SerialNo).NotNull().NotEmpty().WithMessage(BillMaterialRes.SerialNoRequired);
            RuleFor(x => x.Date).NotNull().NotEmpty().WithMessage(BillMaterialRes.DateRequired);
            RuleFor(x => x.ItemCardCode).NotNull().NotEmpty().WithMessage(BillMaterialRes.ItemCardRequired);
            RuleFor(x => x.ItemUnitCode).NotNull().NotEmpty().WithMessage(BillMaterialRes.ItemUnitRequired);
            RuleFor(x => x.Quantity).NotNull().NotEmpty().WithMessage(BillMaterialRes.QuantityRequired);
            RuleFor(x => x.RecipeCode).NotNull().NotEmpty().WithMessage(BillMaterialRes.RecipeRequired);
        }
    }
}
