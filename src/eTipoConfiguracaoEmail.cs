/*
 * Email configuration kinds 1 to 3: NH, ND and pre-billing.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoConfiguracaoEmail
    {
        None = int.MinValue,
        NH = 1,
        ND = 2,
        PreFaturamento = 3,
    }
}
