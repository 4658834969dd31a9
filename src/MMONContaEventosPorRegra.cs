/*
 * Holds cdRegraDeCobranca and cdFechamentoOnLine as an IMessage with TMONFechamentoOnline as its
 * default table; the properties only store the two values.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TMONFechamentoOnline")]
    public class MMONContaEventosPorRegra : IMessage
    {
        /// <summary>
        /// Both fields begin at Int32.MinValue, the unset marker used across these messages, rather
        /// than 0.
        /// </summary>
        private int _cdRegraDeCobranca = Int32.MinValue;
        private int _cdFechamentoOnLine = Int32.MinValue;

        public int cdRegraDeCobranca
        {
            get { return this._cdRegraDeCobranca; }
            set { this._cdRegraDeCobranca = value; }
        }

        public int cdFechamentoOnLine
        {
            get { return this._cdFechamentoOnLine; }
            set { this._cdFechamentoOnLine = value; }
        }
    }
}
