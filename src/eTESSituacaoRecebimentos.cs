/*
 * Receipt filter: open 1, settled 2, or all 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eTESSituacaoRecebimentos
    {
        None = int.MinValue,
        EmAberto = 1,
        Quitados = 2,
        Todos = 3
    }
}
