/*
 * Approver states; Aprovado takes 1, where request states have AguardandoLiberacao.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoCXASolicitacaoAprovador
    {
        None = int.MinValue,
        Aprovado = 1,
        AguardandoAprovacao = 2,
        Liberado = 3,
        Recusado = 4,
    }
}
