/*
 * Declares a serializable message whose attributes map it to the TDESLancamento table and
 * inner-join MDESLancamento with MFINVoucherPagamentoLancamentos on cdLancamento. Each
 * cdLancamento is paired with a cdVoucherPagamento that its DataReference draws from
 * MFINVoucherPagamentoLancamentos.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName(DefaultTableNameAttribute.MessagesTableNames.TDESLancamento)]
    [Join(typeof(MDESLancamento), "cdLancamento", JoinType.InnerJoin, typeof(MFINVoucherPagamentoLancamentos), "cdLancamento")]
    public class MDESLancamentoPagamentoContaPorVoucher : IMessage
    {

        [DataReference(typeof(MFINVoucherPagamentoLancamentos))]
        public int cdVoucherPagamento
        {
            get;
            set;
        }

        public int cdLancamento
        { get; set; }
    }
}
