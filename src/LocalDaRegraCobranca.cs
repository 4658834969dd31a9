/*
 * Where a billing rule sits: Cliente 1, Contrato 2 or Processo 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum LocalDaRegraCobranca
    {
        None = int.MinValue,
        Cliente = 1,
        Contrato = 2,
        Processo = 3,
    }
}
