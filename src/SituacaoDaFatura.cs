/*
 * Invoice status: AEmitir 1 or Emitida 2, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDaFatura
    {
        None = int.MinValue,
        AEmitir = 1,
        Emitida = 2,
    }
}
