/*
 * Closing review views: AguardandoMinhaRevisao 1 or RevisoesEmQueDevoAtuar 2.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoFechamentoRevisao
    {
        None = int.MinValue,
        AguardandoMinhaRevisao = 1,
        RevisoesEmQueDevoAtuar = 2
    }
}
