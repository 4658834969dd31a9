/*
 * Currency symbols kept in each Description, numbered 1 to 3 like Moeda, so casting between the
 * two keeps the currency.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum MoedaSigla
    {
        None = int.MinValue,
        [System.ComponentModel.Description("R$")] Real = 1,
        [System.ComponentModel.Description("US$")] DolarAmericano = 2,
        [System.ComponentModel.Description("€")] Euro = 3,
    }

}
