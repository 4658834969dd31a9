/*
 * Settings in the cash-flow configuration group, each carrying its default value as a string, True
 * or False.
 */
using TORMETO.Framework;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    [GrupoConfig(GrupoConfig.FluxoDeCaixa)]
    public enum ConfigFluxoDeCaixa
    {
        [ValorPadraoConfig("True")]
        MostrarLancamentosSemDataFixa=1,
        [ValorPadraoConfig("False")]
        AgruparLancamentosDoItensAFaturar=2
    }
}
