/*
 * Extends MDESLancamento with cdVoucherPagamento, taken through DataReference from
 * MFINVoucherPagamentoLancamentos. The class declares an inner join of the two types on
 * cdLancamento.
 */
namespace TORMETO.LawOffice.Messages {
    using System;
    using TORMETO;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

    [Serializable]
    [Join(typeof(MDESLancamentoComVoucherPagamento), "cdLancamento", JoinType.Inner, typeof(MFINVoucherPagamentoLancamentos), "cdLancamento")]
    public class MDESLancamentoComVoucherPagamento : MDESLancamento {
        [DataReference(typeof(MFINVoucherPagamentoLancamentos))]
        public int cdVoucherPagamento { get; set; }
    }
}
