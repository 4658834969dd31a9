/*
 * Billing title states: EmAberto 1, Pago 2, Cancelado 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDoTituloDeCobranca
    {
        None = int.MinValue,
        EmAberto = 1,
        Pago = 2,
        Cancelado = 3,
    }
}
