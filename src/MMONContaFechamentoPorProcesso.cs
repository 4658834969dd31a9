/*
 * Holds cdProcesso and cdCliente as a serializable IMessage with TMONFechamentoOnline as its
 * default table; the properties simply read and write their backing fields.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TMONFechamentoOnline")]
    [Serializable]
    public class MMONContaFechamentoPorProcesso : IMessage
    {
        /// <summary>
        /// Int32.MinValue marks each key as unset until it is assigned.
        /// </summary>
        private int _cdProcesso = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;

        public int cdProcesso
        {
            get { return this._cdProcesso; }
            set { this._cdProcesso = value; }
        }
        public int cdCliente
        {
            get { return this._cdCliente; }
            set { this._cdCliente = value; }
        }
    }
}
