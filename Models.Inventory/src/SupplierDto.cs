/*
 * Holds a supplier's data with its contact people, and the FluentValidation rules for it. The
 * constructor creates Audit and an empty SupplierContactData list. SupplierValidator only requires
 * Name and Arabic_Name to be non-blank and at most 250 characters. The group, account and tax
 * fields are not checked here.
 */
using FluentValidation;
using Models.Inventory.Resource;
using SharedKernel.Inventory;
using System.Collections.Generic;

namespace Models.Inventory
{
    /// <summary>
    /// DTO for table [Supplier] 
    /// </summary>	
    public class SupplierDto
    {
        public SupplierDto()
        {
            Audit = new CreateModifyDto();
            // An empty list, rather than null, lets callers add contacts without a null check, and
            // it stands for a supplier with no contacts yet.
            SupplierContactData = new List<SupplierContactDataDto>();

        }

        public int? SupplierCode { get; set; }

        public string SupplierSerial { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public string TaxIdNo { get; set; }

        public string TaxFileNo { get; set; }

        public int SupplierGroupCode { get; set; }

        public int? AccountNoCode { get; set; }

        public bool IsActive { get; set; }

        public CreateModifyDto Audit { get; set; }

        public List<SupplierContactDataDto> SupplierContactData { get; set; }

       
    }

    public class SupplierValidator : AbstractValidator<SupplierDto>
    {

        public SupplierValidator()
        {
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.NameRequired).
                Length(0, 250).WithMessage(InventoryCommonRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.Arabic_NameRequired).
               Length(0, 250).WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);
        }
    }
}
