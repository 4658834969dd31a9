/*
 * Protest codes 1 to 5, 8 and 9; 6, 7 and the default 0 name no member.
 */
namespace TORMETO.LawOffice.Messages.BoletoRemessa
{
    public enum CodigoParaProtesto
    {
        ProtestarDiasCorridos = 1,

        ProtestarDiasUteis = 2,

        NaoProtestar = 3,

        ProtestarFimFalimentarDiasUteis = 4,

        ProtestarFimFalimentarDiasCorridos = 5,

        NegativacaoSemProtesto = 8,

        CancelamentoProtestoAutomatico = 9
    }
}
