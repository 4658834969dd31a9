/*
 * Allocation filter: only active 1, only inactive 2, or both 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eSelecaoAlocacao
    {
        None = int.MinValue,
        SoAtivas = 1,
        SoInativas = 2,
        Ambos = 3
    }
}
