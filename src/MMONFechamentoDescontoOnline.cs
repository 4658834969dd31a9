/*
 * Link table that pairs a discount with an online closing. Its two columns together form the key.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
    [Serializable]
    [DefaultTableName("TMONFechamentoDescontoOnline")]
    public class MMONFechamentoDescontoOnline : IMessage {
        private int _cdFechamentoDesconto = Int32.MinValue;
        /// <summary>
        /// Neither key part is an identity, so the caller must set both before inserting.
        /// </summary>
        [PrimaryKey()]
        public int cdFechamentoDesconto {
            get { return _cdFechamentoDesconto; }
            set { _cdFechamentoDesconto = value; }
        }

        private int _cdFechamentoOnline = Int32.MinValue;
        [PrimaryKey()]
        public int cdFechamentoOnline {
            get { return _cdFechamentoOnline; }
            set { _cdFechamentoOnline = value; }
        }
    }
}
