/*
 * Holds a safe with two names, a chart account code and its list object, a visibility flag and
 * audit data; SafeValidator checks both names.
 */
using System.ComponentModel.DataAnnotations;
using FluentValidation;
using Models.Inventory.Resource.GenerlLedger;
using SharedKernel.Inventory;

namespace Models.Inventory.GenerlLedger
{
    public class SafeDto  
    {
        public int? SafeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int AccountsChartCode { get; set; }
        public bool IsVisible { get; set; }
        public virtual AccountsChartListDto AccountsChart { get; set; }
        public CreateModifyDto Audit { get; set; }
    }
}
