/*
 * Sum row read from the financial entry table that pairs an amount with its destination financial
 * account. Both fields start at MinValue sentinels until they are filled.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
  [DefaultTableNameAttribute("TMONLancamentoFinanceiro")]
  public class MMONSomaPorContaFinanceiraDestino : IMessage
  {
		private decimal _vlValorLancamento = decimal.MinValue;
		private int _cdContaFinanceiraDestino = int.MinValue;

		public decimal vlValorLancamento {
			get { return _vlValorLancamento; }
			set { _vlValorLancamento = value; }
		}

		public int cdContaFinanceiraDestino {
			get { return _cdContaFinanceiraDestino; }
			set { _cdContaFinanceiraDestino = value; }
		}
  }
}
