/*
 * Row of table TProcessoGarantia, inner-joined by cdGarantia to MGarantia, from which dsGarantia
 * is read through DataReference. With an inner join, a row whose cdGarantia has no MGarantia match
 * is not part of the joined result. Amounts start at Decimal.MinValue, codes at Int32.MinValue and
 * the currency at Moeda.Real. The display text for the currency is derived from nrMoeda rather
 * than stored independently.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TProcessoGarantia")]
	[Join(typeof(MConsultaProcessosGarantia), "cdGarantia", JoinType.InnerJoin, typeof(MGarantia), "cdGarantia")]
	public class MConsultaProcessosGarantia : IMessage
	{
		#region Fields

		private int _cdProcessoGarantia = Int32.MinValue;
		private int _cdGarantia = Int32.MinValue;
		private int _cdProcesso = Int32.MinValue;
		private string _dsIdentificacao;
		private DateTime _dtDataDeposito = DateTime.MinValue;
		/// <summary>
		/// Decimal.MinValue default keeps an unassigned amount apart from a real zero;
		/// _vlGarantiaAtualizado starts the same way.
		/// </summary>
		private decimal _vlGarantia = Decimal.MinValue;
		private decimal _vlGarantiaAtualizado = Decimal.MinValue;
		private string _dsObservacao;
		/// <summary>
		/// Defaults to Moeda.Real, so nrMoedaText has a currency to translate even before nrMoeda
		/// is assigned.
		/// </summary>
		private Moeda _nrMoeda = Moeda.Real;
		private string _dsGarantia;
		private string _nrMoedaText;
		#endregion

		#region Properties

		[PrimaryKey()]
		[Identity()]
		public int cdProcessoGarantia
		{
			get
			{
				return _cdProcessoGarantia;
			}
			set
			{
				_cdProcessoGarantia = value;
			}
		}

		public int cdGarantia
		{
			get
			{
				return _cdGarantia;
			}
			set
			{
				_cdGarantia = value;
			}
		}

		public int cdProcesso
		{
			get
			{
				return _cdProcesso;
			}
			set
			{
				_cdProcesso = value;
			}
		}

		public string dsIdentificacao
		{
			get
			{
				return _dsIdentificacao;
			}
			set
			{
				_dsIdentificacao = value;
			}
		}

		public DateTime dtDataDeposito
		{
			get
			{
				return _dtDataDeposito;
			}
			set
			{
				_dtDataDeposito = value;
			}
		}

		public decimal vlGarantia
		{
			get
			{
				return _vlGarantia;
			}
			set
			{
				_vlGarantia = value;
			}
		}

		public decimal vlGarantiaAtualizado
		{
			get
			{
				return _vlGarantiaAtualizado;
			}
			set
			{
				_vlGarantiaAtualizado = value;
			}
		}

		public string dsObservacao
		{
			get
			{
				return _dsObservacao;
			}
			set
			{
				_dsObservacao = value;
			}
		}

		public Moeda nrMoeda
		{
			get
			{
				return _nrMoeda;
			}
			set
			{
				_nrMoeda = value;
			}
		}

		[DataReference(typeof(MGarantia), "dsGarantia")]
		public string dsGarantia
		{
			get
			{
				return _dsGarantia;
			}
			set
			{
				_dsGarantia = value;
			}
		}


		/// <summary>
		/// Each get translates the current nrMoeda name through BindListObject.Translate, stores
		/// the result in _nrMoedaText and returns it. The setter recomputes the same text from
		/// nrMoeda, so the value read always follows nrMoeda. Excluded from the data-layer fill.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string nrMoedaText
		{
			get
			{
				return this._nrMoedaText = TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), nrMoeda.ToString());
			}
			set
			{
				this._nrMoedaText = TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), nrMoeda.ToString());
			}
		}

		#endregion

	}
}
