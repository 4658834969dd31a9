/*
 * Advance states: AguardandoLiberacao 1, AguardandoAprovacao 2, Liberado 3, Recusado 4.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoAdiantamento
    {
        None = int.MinValue,
        AguardandoLiberacao = 1,
        AguardandoAprovacao = 2,
        Liberado = 3,
        Recusado = 4
    }
}
