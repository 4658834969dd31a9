/*
 * Search by payment date 1 or by billing date 2, each with Description text; None is int.MinValue.
 */
using System.ComponentModel;
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoDeBuscaANR
    {
        None = int.MinValue,

        [Description("Por data de pagamento")]
        PorDataDePagamento = 1,

        [Description("Por data de faturamento")]
        PorDataDeFaturamento = 2,
    }
}
