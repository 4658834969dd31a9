/*
 * Settable contract for one entry of a series. It holds the series number, date, approval, paid
 * and excluded flags, the amount, and a reference to the recurring entry.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    public interface IMONLancamentoIndividual
    {
        int nrSerie { get; set; }
        DateTime dtLancamento { get; set; }
        AprovacaoLancamentoFinanceiro nrAprovacao { get; set; }
        bool inPago { get; set; }
        bool inExcluido { get; set; }
        decimal vlValorLancamento { get; set; }
        MMONLancamentoFinanceiroSimples LancamentoRecorrente { get; set; }
    }
}
