/*
 * Voucher states 1, 3 and 4, with None at int.MinValue; no member holds 2.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum StatusVoucherFechamento
    {
        None = int.MinValue,
        LiberadoParaConciliacao = 1,
        AguardandoPagamento = 3,
        Pago = 4,
    }
}
