/*
 * Audit stamp whose modifier fields are nullable, so unmodified records may leave them empty.
 */
using System;

namespace SharedKernel.Global.Entities
{
    public class CreateModify
    {
        public int CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }
    }
}
