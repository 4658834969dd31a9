/*
 * Describes one withheld-tax row of the TMONLancamentoFinanceiroImposto table. The row is keyed by
 * the pair of tax code and entry code, both marked as primary-key columns, and carries the
 * withheld amount and a series number. Every field starts at its type's MinValue.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[DefaultTableName("TMONLancamentoFinanceiroImposto")]
	public class MMONLancamentoFinanceiroImposto : TORMETO.Framework.IMessage
	{
		#region Atributos

		private int _cdImpostoRetidoNaFonte = int.MinValue;
		private int _cdLancamentoFinanceiro = int.MinValue;
		private decimal _vlImpostoRetido = Decimal.MinValue;
		private int _nrSerie = int.MinValue;
		#endregion

		#region Propriedades

		[PrimaryKey()]
		public int cdImpostoRetidoNaFonte 
		{
			get { return _cdImpostoRetidoNaFonte; }
			set { _cdImpostoRetidoNaFonte = value; }
		}

		/// <summary>
		/// Together with cdImpostoRetidoNaFonte, this forms a composite key: one row per tax per
		/// entry. nrSerie is not part of the key.
		/// </summary>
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

		public int nrSerie {
			get { return _nrSerie; }
			set { _nrSerie = value; }
		}
		#endregion
    }
}
