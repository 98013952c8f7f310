/*
 * Carries an item card with its classification codes and objects, stock and overdraft settings,
 * units, barcodes and alternatives. The validator requires both names and both descriptions with
 * length caps. It adds conditional rules: an expire alarm when the item expires, an overdraft
 * quantity when overdraft is allowed, and a demand limit between the minimum and maximum units.
 */
using FluentValidation;
using Models.Inventory.Resource;
using System.Collections.Generic;
namespace Models.Inventory
{
    public class ItemCardDto
    {
        public int? ItemCardCode { get; set; }
        public string ItemCardSerial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
        public int NatureItemCode { get; set; }
        public int ItemCategoryCode { get; set; }
        public int ItemGroupCode { get; set; }
        public int ItemTypeCode { get; set; }
        public string ItemImage { get; set; }
        public bool IsActive { get; set; }
        public bool HaveExpireDate { get; set; }
        public double? ExpireAlarm { get; set; }
        public double? MinimumUnit { get; set; }
        public double? MaximumUnit { get; set; }
        public double? DemandLimit { get; set; }
        public double? SlackPeriod { get; set; }
        public bool Overdraft { get; set; }
        public double? OverdraftQuantity { get; set; }
        public bool ShowInRequest { get; set; }
        public int SortNo { get; set; }

        public NatureItemDto NatureItem { get; set; }
        public ItemCategoryDto ItemCategory { get; set; }
        public ItemGroupDto ItemGroup { get; set; }
        public ItemTypeDto ItemType { get; set; }

        public CreateModifyDto Audit { get; set; }
        public List<ItemCardUnitDto> ItemCardUnit { get; set; }
        public List<ItemCardUnitBarCodeDto> ItemCardUnitBarCode { get; set; }
        public List<ItemCardAlternativeDto> ItemCardAlternative { get; set; }

        /// <summary>
        /// Starts the audit object and the three child lists empty, so callers can add units,
        /// barcodes or alternatives without a null check. The four classification objects stay
        /// null.
        /// </summary>
        public ItemCardDto()
        {
            Audit = new CreateModifyDto();
            ItemCardUnit = new List<ItemCardUnitDto>();
            ItemCardUnitBarCode = new List<ItemCardUnitBarCodeDto>();
            ItemCardAlternative = new List<ItemCardAlternativeDto>();
        }
    }

    public class ItemCardValidator : AbstractValidator<ItemCardDto>
    {
        public ItemCardValidator()
        {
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

            // Descriptions reuse the name messages but allow up to 500 characters, twice the name
            // limit.
            RuleFor(x => x.DescriptionEn)
                .NotNull()
                .NotEmpty()
                .WithMessage(InventoryCommonRes.NameRequired)
                .Length(0, 500)
                .WithMessage(InventoryCommonRes.NameExceededMaxLength);

            RuleFor(x => x.DescriptionAr)
                .NotNull()
                .NotEmpty()
                .WithMessage(InventoryCommonRes.Arabic_NameRequired)
                .Length(0, 500)
                .WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);

            // Rules inside When run only while the condition holds. With HaveExpireDate true, a
            // null or 0 ExpireAlarm fails; with it false, ExpireAlarm is not checked.
            When(x => x.HaveExpireDate, () =>
            {
                RuleFor(x => x.ExpireAlarm)
                .NotEmpty()
                .WithMessage(InventoryCommonRes.ExpireAlarmRequired);
            });

            // DemandLimit must lie between MinimumUnit and MaximumUnit inclusive, and each bound
            // is checked only when it and DemandLimit are both set. For example, with Min 5 and
            // Max 20 a limit of 25 fails here and 3 fails the next rule. No message is set, so the
            // library default is used.
            When(x => x.DemandLimit != null && x.MaximumUnit != null, () =>
            {
                RuleFor(x => x.DemandLimit)
                .Must((item, prop) => item.MaximumUnit >= prop);
            });

            When(x => x.DemandLimit != null && x.MinimumUnit != null, () =>
            {
                RuleFor(x => x.DemandLimit)
                .Must((item, prop) => item.MinimumUnit <= prop);
            });

            // With overdraft allowed, a null or 0 OverdraftQuantity fails.
            When(x => x.Overdraft, () =>
            {
                RuleFor(x => x.OverdraftQuantity)
                .NotEmpty()
                .WithMessage(InventoryCommonRes.OverdraftQuantityRequired);
            });
        }
    }
}
