/*
 * Extends the version-2 entry with three related objects: an expense entry, a reconciled payment
 * voucher and that voucher's expenses, each marked NoAutoDataLayerFill.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Modulo.FIN;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages {
    [Serializable()]
    public class MMONLancamentoContaPagarReceber3 : MMONLancamentoContaPagarReceber2 {
        [NoAutoDataLayerFill]
        public MVDESLancamento LancamentoDespesa { get; set; }

        [NoAutoDataLayerFill]
        public MFINVoucherPagamento VoucherConciliado { get; set; }

        [NoAutoDataLayerFill]
        public MDESLancamento[] DespesasVoucher { get; set; }
    }
}
