/*
 * Holds one TProcessoGarantiaExpectativaReivindicacao row that links a cdProcessoGarantia to a
 * cdProcessoExpectativaReivindicacao. Neither carries PrimaryKey, and both start at 0 rather than
 * Int32.MinValue.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TProcessoGarantiaExpectativaReivindicacao")]
	public class MProcessoGarantiaExpectativaReivindicacao : IMessage
	{
		
		int _cdProcessoGarantia;
		int _cdProcessoExpectativaReivindicacao;

		public Int32 cdProcessoGarantia 
		{
			get { return this._cdProcessoGarantia; }
			set { this._cdProcessoGarantia = value; }
		}
		
		public Int32 cdProcessoExpectativaReivindicacao 
		{
			get { return this. _cdProcessoExpectativaReivindicacao; }
			set { this._cdProcessoExpectativaReivindicacao = value; }
		}
	}
}
