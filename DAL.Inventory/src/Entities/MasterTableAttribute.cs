/*
 * Defines a class attribute that names a master table and its schema, which defaults to dbo.
 * AllowMultiple lets one class carry several.
 */
using System;
namespace DAL.Inventory.Entities
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MasterTableAttribute : Attribute
    {
        public MasterTableAttribute(string name, string schema = "dbo")
        {
            Name = name;
            Schema = schema;
        }

        public virtual string Name { get; }
        public virtual string Schema { get; }
    }
}
