/*
 * Material request handling from Solicitado 1 to Recusado 4, with no None member.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoAtendimentoMaterial
    {
        Solicitado = 1,
        EmAtendimento = 2,
        Finalizado = 3,
        Recusado = 4,
    }
}
