/*
 * Revised closing actions: Alteracao 1, Exclusao 2, CancelarExclusao 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoFechamentoLancamentoRevisto
    {
        None = int.MinValue,
        Alteracao = 1,
        Exclusao = 2,
        CancelarExclusao = 3
    }
}
