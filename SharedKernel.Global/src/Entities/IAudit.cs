/*
 * Contract for entities exposing their CreateModify audit stamp through one property.
 */
namespace SharedKernel.Global.Entities
{
    public interface  IAudit
    {
         CreateModify Audit { get; set; }
    }
}
