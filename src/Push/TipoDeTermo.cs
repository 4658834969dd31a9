/*
 * Search term kinds 1 to 4; None is int.MinValue, so the default 0 is unnamed.
 */
namespace TORMETO.LawOffice.Messages.Push
{
    public enum TipoDeTermo
    {
        None = int.MinValue,
        Advogado = 1,
        Andamento = 2,
        TermoSimples = 3,
        Caso = 4
    }
}
