/*
 * Reuses MMONLancamentoFinanceiro unchanged but maps TMONLancamentoFinanceiro under the second
 * DefaultTableName argument LF2.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TMONLancamentoFinanceiro", "LF2")]
	public class MMONLancamentoFinanceiro2 : MMONLancamentoFinanceiro
	{
	}
}
