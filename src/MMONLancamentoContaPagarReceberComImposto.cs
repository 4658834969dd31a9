/*
 * Adds to the payable/receivable entry message a settable array of tax detail messages for taxes
 * withheld at source, marked NoAutoDataLayerFill and null until assigned.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
  public class MMONLancamentoContaPagarReceberComImposto: MMONLancamentoContaPagarReceber
	{
		private MMONLancamentoFinanceiroImpostoDetalhe[] _impostosRetidoNaFonte;
    [NoAutoDataLayerFill]
		public MMONLancamentoFinanceiroImpostoDetalhe[] ImpostosRetidoNaFonte {
			get { return _impostosRetidoNaFonte; }
			set { _impostosRetidoNaFonte = value; }
		}
  }
}
