/*
 * Holds a tax type with two names, a float TaxValue, a chart account code, a visibility flag and
 * audit data.
 */
namespace Models.Inventory.GenerlLedger
{
    public class TaxesTypeDto   
    {
        public int? TaxesTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public float TaxValue { get; set; }
        public int AccountsChartCode { get; set; }
        public bool IsVisible { get; set; }
        public CreateModifyDto Audit { get; set; }
       
    }
}
