/*
 * Pairs a cdVoucher with a cdLancamento under the TDESLancamento table name. Both are
 * auto-properties defaulting to 0, and no primary key is declared.
 */
namespace TORMETO.LawOffice.Messages {
    using System;
    using TORMETO;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

    [Serializable]
    [DefaultTableName("TDESLancamento")]
    public class MDESLancamentoContaPorVoucher : IMessage
    {
        public int cdVoucher { get; set; }
        public int cdLancamento { get; set; }
    }
}
