/*
 * A minimal TProcesso mapping with only the identity key cdProcesso and the client code. Both
 * start at int.MinValue, which marks a value not yet set.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TProcesso")]
    public class MProcessoContadorPorCliente : TORMETO.Framework.IMessage
    {

        [PrimaryKey()]
        [Identity()]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private int _cdProcesso = int.MinValue;
        private int _cdCliente = int.MinValue;
 
    }
}
