/*
 * Email send result with no None member: EnviadoSucesso 1, ErroEnvio 2, EscritorioNaoParametrizado
 * 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum RetornoEnvioEmail
    {
        EnviadoSucesso = 1,
        ErroEnvio = 2,
        EscritorioNaoParametrizado = 3
    }
}
