/*
 * Expense approval states. AprovadoEPreAprovado, 5, is its own member, not the OR of 1 and 3,
 * which gives 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoLancamentoDespesa
    {
        None = int.MinValue,
        Aprovado = 1,
        AguardandoAprovacao = 2,
        PreAprovado = 3,
        NaoAprovado = 4,
        AprovadoEPreAprovado = 5,
    }
}
