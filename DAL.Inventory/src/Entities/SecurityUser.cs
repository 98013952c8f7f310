/*
 * Holds a user account: login name, password, active and admin flags, language and skin settings,
 * contact, image and signature data, a security level, and optional links to an employee, user
 * type and default menu.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Inventory.Entities
{
    public class SecurityUser
    {
        /// <summary>
        /// The Key attribute marks SecurityUserCode as the primary key.
        /// </summary>
        [Key]
        public int SecurityUserCode { get; set; }
        public int SecurityGroupCode { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsActive { get; set; }
        public bool IsAdmin { get; set; }
        public string Lang { get; set; }
        public string Skin { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool IsEditable { get; set; }
        public string Email { get; set; }
        public bool RecieveEmailNotifications { get; set; }
        public string UserImage { get; set; }
        /// <summary>
        /// These nullable codes stay null when the user has no linked employee, user type, default
        /// menu or storage limit.
        /// </summary>
        public int? EmployeeCode { get; set; }
        public int? UserTypeCode { get; set; }
        public int? DefaultMenuCode { get; set; }
        public int? MaxStorageSize { get; set; }
        public int SecurityLevel { get; set; }
        public string SignaturePhoto { set; get; }
    }
}
