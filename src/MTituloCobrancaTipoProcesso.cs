/*
 * Holds one TTituloCobrancaTipoProcesso row that ties a cdTituloCobranca to a RamosJudicial type,
 * with no PrimaryKey. Unset values read as Int32.MinValue and RamosJudicial.None.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages 
{
	[Serializable]
	[DefaultTableName("TTituloCobrancaTipoProcesso")]
	public class MTituloCobrancaTipoProcesso : IMessage
	{
		int _cdTituloCobranca = Int32.MinValue;
		RamosJudicial _nrTipo = RamosJudicial.None;

        public Int32 cdTituloCobranca
        {
            get { return this._cdTituloCobranca; }
            set { this._cdTituloCobranca = value; }
        }

        public RamosJudicial nrTipo
        {
            get { return this._nrTipo; }
            set { this._nrTipo = value; }
        }
	}
}
