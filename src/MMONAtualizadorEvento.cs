/*
 * Holds one online-closing entry mapped to table TMONFechamentoOnline: its key, billing-rule and
 * client-closing codes, original and adjusted amounts, and original and adjusted currencies.
 * Numeric fields start at MinValue to mean "not set", and both currencies default to Moeda.Real.
 * The adjusted base is the only property with logic: it reads through to vlBase until a value of
 * its own is assigned.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Class MMONAtualizadorEvento
	/// Eventos da classe MMONAtualizadorEvento
	/// </summary>
	[Serializable()]
	[DefaultTableName( "TMONFechamentoOnline" )]
	public class MMONAtualizadorEvento : IMessage
	{
		#region => Fields

		private int _cdFechamentoOnLine = Int32.MinValue;

		/// <summary>
		/// Decimal.MinValue means "never assigned", and vlBaseAjustado checks for exactly this
		/// value.
		/// </summary>
		private decimal _vlValor = Decimal.MinValue;
		private decimal _vlBase = Decimal.MinValue;
		private decimal _vlValorAjustado = Decimal.MinValue;
		private decimal _vlBaseAjustado = Decimal.MinValue;

		private int _cdFechamentoCliente = int.MinValue;

		private Moeda _nrMoeda = Moeda.Real;
		private Moeda _nrMoedaAjustado = Moeda.Real;

		private int _cdRegraDeCobranca = int.MinValue;

		#endregion Fields

		#region => Public Properties

		[PrimaryKey()]
		[Identity()]
		public int cdFechamentoOnLine
		{
			get { return _cdFechamentoOnLine; }
			set { _cdFechamentoOnLine = value; }
		}

		public int cdRegraDeCobranca
		{
			get { return _cdRegraDeCobranca; }
			set { _cdRegraDeCobranca = value; }
		}

		public decimal vlValor
		{
			get { return _vlValor; }
			set { _vlValor = value; }
		}

		public decimal vlBase
		{
			get { return _vlBase; }
			set { _vlBase = value; }
		}

		public decimal vlValorAjustado
		{
			get { return _vlValorAjustado; }
			set { _vlValorAjustado = value; }
		}

		public int cdFechamentoCliente
		{
			get { return _cdFechamentoCliente; }
			set { _cdFechamentoCliente = value; }
		}

		public Moeda nrMoeda
		{
			get { return _nrMoeda; }
			set { _nrMoeda = value; }
		}

		public Moeda nrMoedaAjustado
		{
			get { return _nrMoedaAjustado; }
			set { _nrMoedaAjustado = value; }
		}

		public decimal vlBaseAjustado
		{
			get
			{
				// This is a fallback, not a copy. With vlBase 300 and nothing assigned, the getter
				// reads 300 and follows later changes to vlBase. Assigning Decimal.MinValue brings
				// the fallback back.
				if (this._vlBaseAjustado == Decimal.MinValue)
					return this.vlBase;

				return this._vlBaseAjustado;
			}
			set { _vlBaseAjustado = value; }
		}
		#endregion Public Properties

	}
}
