/*
 * Stores, per contract, the last process number and the last folder number recorded, in table
 * TCLIContratoNumeracao keyed by cdContrato.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TCLIContratoNumeracao")]
    public class MCLIContratoNumeracao : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// No Identity attribute: the caller supplies cdContrato, so each contract has at most one
        /// numbering row.
        /// </summary>
        [PrimaryKey]
        public int cdContrato { get { return _cdContrato; } set { _cdContrato = value; } }
        private int _cdContrato = int.MinValue;

        public int nrUltimoNumeroProcesso { get { return _nrUltimoNumeroProcesso; } set { _nrUltimoNumeroProcesso = value; } }
        private int _nrUltimoNumeroProcesso = int.MinValue;

        public int nrUltimoNumeroPasta { get { return _nrUltimoNumeroPasta; } set { _nrUltimoNumeroPasta = value; } }
        private int _nrUltimoNumeroPasta = int.MinValue;
    }
}
