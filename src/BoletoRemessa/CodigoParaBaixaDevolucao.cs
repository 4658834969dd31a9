/*
 * Write-off or return codes 1 to 3; default 0 names no member.
 */
namespace TORMETO.LawOffice.Messages.BoletoRemessa
{
    public enum CodigoParaBaixaDevolucao
    {
        BaixarDevolver = 1,

        NaBaixarNaoDevolver = 2,

        CancelarPrazoParaBaixaDevolucao = 3
    }
}
