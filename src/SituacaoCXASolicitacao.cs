/*
 * Request states with the same names and numbers as SituacaoAdiantamento.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoCXASolicitacao
    {
        None = int.MinValue,
        AguardandoLiberacao = 1,
        AguardandoAprovacao = 2,
        Liberado = 3,
        Recusado = 4,
    }
}
