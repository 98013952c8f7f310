/*
 * Describes one menu entry: names, an optional parent, the controller, action and HTTP method it
 * targets, an image link, an optional sequence, and flags for visibility and for showing in the
 * privilege page.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Inventory.Entities
{
    public class SystemMenu
    {
        [Key]
        public int SystemMenuCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int? ParentID { get; set; }
        public string ControllerName { get; set; }
        public string ActionName { get; set; }
        public string ImageURL { get; set; }
        public string HTTPMethod { get; set; }
        public int? Sequence { get; set; }
        public bool IsVisible { get; set; }
        public bool ShowInPrivilegePage { get; set; }
    }
}
