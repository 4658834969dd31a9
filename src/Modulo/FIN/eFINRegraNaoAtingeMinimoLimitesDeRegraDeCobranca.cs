/*
 * Below-minimum actions: accumulate in the rule account, or add a complementary entry that reaches
 * the minimum.
 */
namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    public enum eFINRegraNaoAtingeMinimoLimitesDeRegraDeCobranca
    {
        None = int.MinValue,
        AcumularContaCorrenteDaRegra=1,
        GerarLancamentoComplementarParaAtingirMinimo=2
    }
}
