/*
 * Inherits every field of MMONLancamentoFinanceiro2ASerPago unchanged, mapping
 * TMONLancamentoFinanceiro2 under the second DefaultTableName argument TLF2.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TMONLancamentoFinanceiro2", "TLF2")]
	public class MMONLancamentoFinanceiro2ASerPago2 : MMONLancamentoFinanceiro2ASerPago
	{
	}
}
