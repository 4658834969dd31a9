/*
 * Push kind: publication 1 or case update 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages.Push
{
    public enum TipoDePush
    {
        None = int.MinValue,
        Publicacao = 1,
        Andamento = 2
    }
}
