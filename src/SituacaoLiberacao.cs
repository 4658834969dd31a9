/*
 * Release states counted up from int.MinValue: Aberto is int.MinValue + 1 and
 * LiberadoParaFechamento is int.MinValue + 4.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoLiberacao
    {
        None = int.MinValue,
        Aberto = -2147483647,
        Fechado = -2147483646,
        Programado = -2147483645,
        LiberadoParaFechamento = -2147483644,
    }
}
