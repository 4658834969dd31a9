/*
 * Filter: only active 1, only inactive 2, or both 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eSituacaoParaFiltro
    {
        None = int.MinValue,
        SoAtivos = 1,
        SoInativos = 2,
        Ambos = 3
    }
}
