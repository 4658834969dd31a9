/*
 * Cloneable contract for a recurring financial entry. It holds a frequency, three series counters
 * (nrSerie, nrSerieMax, nrSerieAtual), exceptions, separate series and single approvals, and
 * cost-center allocations from the FIN module. Two read-only members expose a filtered set of
 * series numbers and a flag about them, and the interface does not fix how either is computed.
 */
using System;
using TORMETO.LawOffice.Messages.Modulo.FIN;

namespace TORMETO.LawOffice.Messages
{
    public interface IMONLancamentoRecorrente : ICloneable
    {
        int cdLancamentoFinanceiro { get; set; }
        int cdCategoriaLancamento { get; set; }
        FrequenciaLancamento nrFrequencia { get; set; }
        int nrSerie { get; set; }
        int nrSerieMax { get; set; }
        int nrSerieAtual { get; set; }
        MMONExcecaoLancamentoRecorrente[] Excecoes { get; set; }
        AprovacaoSerieLancamentos nrAprovacaoSerie { get; set; }
        AprovacaoLancamentoFinanceiro nrAprovacao { get; set; }
        DateTime dtLancamento { get; set; }

        MFINLancamentoFinanceiroAlocacao[] AlocacoesCentroCusto { get; set; }
        int[] nrSeriesFiltrados { get; }
        bool nrSeriesFiltradosDevemSumir { get; }
    }
}
