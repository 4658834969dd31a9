/*
 * Plain holder that pairs a cdProcessoExpectativaReivindicacao with a vlPrevisto amount. It
 * implements no interface, has no table attribute, and both fields start at 0.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	public class MValorPrevistoDePedido
	{
		
		int _cdProcessoExpectativaReivindicacao;
		decimal _vlPrevisto;

		public Int32 cdProcessoExpectativaReivindicacao 
		{
			get { return this._cdProcessoExpectativaReivindicacao; }
			set { this._cdProcessoExpectativaReivindicacao = value; }
		}
		
		public decimal vlPrevisto 
		{
			get { return this. _vlPrevisto; }
			set { this._vlPrevisto = value; }
		}
	}
}
