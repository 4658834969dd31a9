/*
 * Maps only cdProcesso and dsNumeroExterno onto table TProcesso. cdProcesso is not marked
 * PrimaryKey and starts at 0.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcesso")]
    public class MProcessoNumero : IMessage 
    {
        int _cdProcesso;
        string _dsNumeroExterno;

        public int cdProcesso 
        {
            get { return this._cdProcesso; }
            set { this._cdProcesso = value; }
        }

        public string dsNumeroExterno
        {
            get { return this._dsNumeroExterno; }
            set { this._dsNumeroExterno = value; }
        }
    }
}
