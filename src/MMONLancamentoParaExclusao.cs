/*
 * Maps a minimal message to TMONLancamentoFinanceiro carrying only cdFechamentoCliente, which
 * starts at Int32.MinValue as its unset value.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TMONLancamentoFinanceiro")]
	public class MMONLancamentoParaExclusao : IMessage
	{
		private int _cdFechamentoCliente = Int32.MinValue;

		public int cdFechamentoCliente
		{
			get { return _cdFechamentoCliente; }
			set { _cdFechamentoCliente = value; }
		}

	}
}
