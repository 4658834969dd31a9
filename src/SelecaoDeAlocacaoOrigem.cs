/*
 * Allocation source Cliente, Contrato or Processo, with Nenhum at 4, separate from None.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SelecaoDeAlocacaoOrigem
    {
        None = int.MinValue,
        Cliente = 1,
        Contrato = 2,
        Processo = 3,
        Nenhum = 4
    }
}
