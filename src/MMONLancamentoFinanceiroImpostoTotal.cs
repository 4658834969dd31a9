/*
 * Gives a second view of TMONLancamentoFinanceiroImposto with only the entry code and a withheld
 * amount. Here cdLancamentoFinanceiro is the only primary key, unlike the composite key of the
 * full per-tax row type.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[DefaultTableName("TMONLancamentoFinanceiroImposto")]
	public class MMONLancamentoFinanceiroImpostoTotal : TORMETO.Framework.IMessage
	{
		#region Atributos

		private int _cdLancamentoFinanceiro = int.MinValue;
		private decimal _vlImpostoRetido = Decimal.MinValue;
		#endregion

		#region Propriedades

		[PrimaryKey()]
		public int cdLancamentoFinanceiro 
		{
			get { return _cdLancamentoFinanceiro; }
			set { _cdLancamentoFinanceiro = value; }
		}

		public decimal vlImpostoRetido 
		{
			get { return _vlImpostoRetido; }
			set { _vlImpostoRetido = value; }
		}
		#endregion
		
	}
}
