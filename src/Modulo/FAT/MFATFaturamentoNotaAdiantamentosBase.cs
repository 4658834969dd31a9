/*
 * Links one billing note to one advance and records vlAdiantamento, the amount for that pairing.
 * It maps to table TFATFaturamentoNotaAdiantamentos with an identity primary key.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TFATFaturamentoNotaAdiantamentos")]
    [Serializable]
    public class MFATFaturamentoNotaAdiantamentosBase : IMessage {

        #region Properties.Table
        [PrimaryKeyAttribute]
        [Identity]
        public int cdFaturamentoNotaAdiantamentos { get { return _cdFaturamentoNotaAdiantamentos; } set { _cdFaturamentoNotaAdiantamentos = value; } }
        /// <summary>
        /// cdFaturamentoNota and cdFaturamentoAdiantamento are the two sides of the link, and each
        /// starts at int.MinValue until assigned.
        /// </summary>
        public int cdFaturamentoNota { get { return _cdFaturamentoNota; } set { _cdFaturamentoNota = value; } }
        public int cdFaturamentoAdiantamento { get { return _cdFaturamentoAdiantamento; } set { _cdFaturamentoAdiantamento = value; } }
        public decimal vlAdiantamento { get { return _vlAdiantamento; } set { _vlAdiantamento = value; } }
        #endregion
        #region Privates
        private int _cdFaturamentoNotaAdiantamentos = int.MinValue;
        private int _cdFaturamentoNota = int.MinValue;
        private int _cdFaturamentoAdiantamento = int.MinValue;
        /// <summary>
        /// The amount starts at decimal.MinValue, not zero, so an unassigned value can be told
        /// apart from a real zero amount.
        /// </summary>
        private decimal _vlAdiantamento = decimal.MinValue;
        #endregion
    }
}
