/*
 * A category message that adds an entry amount on top of the simple category columns, and marks
 * that amount NoAutoDataLayerFill so it is set by code instead.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MMONCategoriaLancamentoComValor : MMONCategoriaLancamentoSimples
	{
		private decimal _vlValorLancamento;


		[NoAutoDataLayerFill]
		public decimal vlValorLancamento { get { return _vlValorLancamento; } set { _vlValorLancamento = value; } }
	}
}
