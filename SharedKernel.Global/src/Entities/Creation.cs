/*
 * Audit stamp holding only the creating user id and time.
 */
using System;

namespace SharedKernel.Global.Entities
{
    public class Creation
    {
        public int CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
    }
}
