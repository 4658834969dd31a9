/*
 * Links one voucher payment to one lancamento as a row of TFINVoucherPagamentoLancamentos with its
 * own identity key.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TFINVoucherPagamentoLancamentos")]
    public class MFINVoucherPagamentoLancamentos : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Auto-property without an initializer, so it starts at 0, while both link codes start at
        /// int.MinValue.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdVoucherPagamentoLancamentos { get; set; }

        public int cdVoucherPagamento { get { return _cdVoucherPagamento; } set { _cdVoucherPagamento = value; } }
        private int _cdVoucherPagamento = int.MinValue;

        public int cdLancamento { get { return _cdLancamento; } set { _cdLancamento = value; } }
        private int _cdLancamento = int.MinValue;
    }
}
