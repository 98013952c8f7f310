/*
 * Currency record with a byte code, English and Arabic names and piaster labels, an optional rate
 * and a net salaries account.
 */
namespace SharedKernel.Global.Entities
{
    public class Currency
    {
        public byte CurrencyCode { get; set; }
        public string Name { get; set; }
        public string ArabicName { get; set; }
        public double? Rate { get; set; }
        public string ArabicPiaster { get; set; }
        public string EnglishApiaster { get; set; }
        public string NetSalariesAccount { get; set; }
    }
}
