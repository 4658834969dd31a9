/*
 * Contract for a cloneable IMessage carrying an entry code, group code, date and approval state.
 * Its two amounts are decimal, a value type, so neither can hold null.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    public interface IMONLancamentoAgrupamento : IMessage, ICloneable
    {
        int cdLancamentoFinanceiro { get; set; }

        int cdAgrupamento { get; set; }
        DateTime dtLancamento { get; set; }
        AprovacaoLancamentoFinanceiro nrAprovacao { get; set; }

        decimal vlValorLancamento { get; set; }
        decimal vlValorLiquidoNaoNulo { get; set; }
    }
}
