/*
 * Maps the common columns of TMONLancamentoFinanceiro through ColumnAttributes, with
 * cdLancamentoFinanceiro as the identity primary key. It adds computed properties, excluded from
 * auto fill, for display and currency conversion. These read nrMoeda, vlTaxaCambio and
 * cdFechamentoCliente: a set cdFechamentoCliente makes the EmReais values skip conversion, Real
 * and None are never converted, and an unset rate counts as 1. Net values fall back to the gross
 * value through vlValorLiquidoNaoNulo when the net is unset.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[XmlInclude(typeof(MMONLancamentoFinanceiroSimples))]
	[DefaultTableName("TMONLancamentoFinanceiro")]
	public class MMONLancamentoFinanceiroBase : IMessage
	{
        private int _cdAgrupamento = Int32.MinValue;
		private int _cdLancamentoFinanceiro = Int32.MinValue;
		private DateTime _dtLancamento = DateTime.MinValue;
		private decimal _vlValorLancamento = Decimal.MinValue;
		private AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.None;
		private ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;
        /// <summary>
        /// New entries default to Real currency and version 1, while the other numbers start at
        /// their MinValue unset markers.
        /// </summary>
        private Moeda _nrMoeda = Moeda.Real;
		private decimal _vlTaxaCambio = Decimal.MinValue;
		private int _cdFechamentoCliente = Int32.MinValue;
        private decimal _vlValorLiquido = Decimal.MinValue;
		private int _nrVersao = 1;
		private int _nrCompetencia = Int32.MinValue;
		private bool _inPago;

		[PrimaryKey]
		[Identity]
		[ColumnAttributes("cdLancamentoFinanceiro", typeof(int), false)]
		public int cdLancamentoFinanceiro
		{
			get{return _cdLancamentoFinanceiro;}
			set{_cdLancamentoFinanceiro = value;}
		}

		[ColumnAttributes("cdAgrupamento", typeof(int), false)]
		public int cdAgrupamento
		{
			get { return _cdAgrupamento; }
			set { _cdAgrupamento = value; }
		}

		
		[ColumnAttributes("vlValorLancamento", typeof(decimal), false)]
        public virtual decimal vlValorLancamento
		{
			get{return _vlValorLancamento;}
			set{_vlValorLancamento = value;}
		}

		[ColumnAttributes("inPago", typeof(bool), false)]
		public bool inPago
		{
			get { return _inPago; }
			set { _inPago = value; }
		}

		[ColumnAttributes("vlValorLiquido", typeof(decimal), false)]
        public virtual decimal vlValorLiquido
		{
			get { return _vlValorLiquido; }
			set { _vlValorLiquido = value; }
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[NoAutoDataLayerFill]
        public virtual decimal vlValorLiquidoNaoNulo
		{
			get
			{
				// Decimal.MinValue means no net value was stored, so the gross value stands in;
				// the setter writes vlValorLiquido directly.
				if (this.vlValorLiquido != Decimal.MinValue)
                    return this.vlValorLiquido;
				return this.vlValorLancamento;
			}
			set { this.vlValorLiquido = value; }
		}

		[ColumnAttributes("dtLancamento", typeof(DateTime), false)]
		public DateTime dtLancamento
		{
			get{return _dtLancamento;}
			set{_dtLancamento = value;}
		}
		
		[ColumnAttributes("nrAprovacao", typeof(TORMETO.LawOffice.Messages.AprovacaoLancamentoFinanceiro), false)]
		public AprovacaoLancamentoFinanceiro nrAprovacao
		{
			get{return _nrAprovacao;}
			set{_nrAprovacao = value;}
		}
		
		[ColumnAttributes("nrModalidade", typeof(TORMETO.LawOffice.Messages.ModalidadeDeLancamentoFinanceiro), false)]
		public ModalidadeDeLancamentoFinanceiro nrModalidade
		{
			get{return _nrModalidade;}
			set{_nrModalidade = value;}
		}

		[NoAutoDataLayerFill]
		public string nrModalidadeText
		{
			// Passes the enum member's name to BindListObject.Translate to get a display text;
			// this is not a column.
			get { return  TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(ModalidadeDeLancamentoFinanceiro), this._nrModalidade.ToString()); }
		}

        [ColumnAttributes("nrMoeda", typeof(TORMETO.LawOffice.Messages.Moeda), false)]
		public Moeda nrMoeda
		{
			get{return _nrMoeda;}
            set { _nrMoeda = value; }
		}
		
		[NoAutoDataLayerFill]
        public string nrMoedaText
		{
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TORMETO.LawOffice.Messages.Moeda), this._nrMoeda.ToString()); }
		}

		[ColumnAttributes("vlTaxaCambio", typeof(decimal), false)]
		public decimal vlTaxaCambio
		{
			get{return _vlTaxaCambio;}
			set{_vlTaxaCambio = value;}
		}

		[NoAutoDataLayerFill]
		public decimal vlValorLancamentoEmReais
		{
			get
			{
                // A set cdFechamentoCliente returns the value as stored, skipping conversion even
                // for foreign currency.
                if (this.cdFechamentoCliente != Int32.MinValue)
                {
                    return this.vlValorLancamento;
                }
				// Foreign currencies are multiplied by the rate, which counts as 1 when unset, so
				// 100 at rate 5.20 gives 520. Real and None return the value unchanged.
				if ((TORMETO.LawOffice.Messages.Moeda.Real != this._nrMoeda) && (TORMETO.LawOffice.Messages.Moeda.None != this._nrMoeda))
				{
					return this.vlValorLancamento * ((this.vlTaxaCambio == Decimal.MinValue) ? 1.0M : this.vlTaxaCambio);
				}
				return this.vlValorLancamento;
			}
		}
		
		[NoAutoDataLayerFill]
        public decimal vlValorLiquidoEmReais
		{
			get
			{
				// Applies the same rules as vlValorLancamentoEmReais to the net value, or to the
				// gross value when the net is unset.
				if (this.cdFechamentoCliente != Int32.MinValue)
				{
					return this.vlValorLiquidoNaoNulo;
				}
				if ((TORMETO.LawOffice.Messages.Moeda.Real != this._nrMoeda) && (TORMETO.LawOffice.Messages.Moeda.None != this._nrMoeda))
				{
					return this.vlValorLiquidoNaoNulo * ((this.vlTaxaCambio == Decimal.MinValue) ? 1.0M : this.vlTaxaCambio);
				}
                return this.vlValorLiquidoNaoNulo;
			}
		}

		[NoAutoDataLayerFill]
		public decimal vlValorLancamentoEmMoedaEstrangeira
		{
			get
			{
				// Divides by the rate, which counts as 1 when unset, so 520 at rate 5.20 gives
				// 100. Real and None give 0 rather than the value.
				if ((TORMETO.LawOffice.Messages.Moeda.Real != this._nrMoeda) && (TORMETO.LawOffice.Messages.Moeda.None != this._nrMoeda))
				{
					return this.vlValorLancamento / ((this.vlTaxaCambio == Decimal.MinValue) ? 1.0M : this.vlTaxaCambio);
				}
				return 0.0M;
			}
		}

		[NoAutoDataLayerFill]
		public decimal vlValorLiquidoEmMoedaEstrangeira
		{
			get
			{
				if ((TORMETO.LawOffice.Messages.Moeda.Real != this._nrMoeda) && (TORMETO.LawOffice.Messages.Moeda.None != this._nrMoeda))
				{
					// Unlike the gross version, an unset net value is passed on as
					// Decimal.MinValue instead of falling back to the gross value.
					if (this.vlValorLiquido == Decimal.MinValue)
						return Decimal.MinValue;
					return this.vlValorLiquido / ((this.vlTaxaCambio == Decimal.MinValue) ? 1.0M : this.vlTaxaCambio);
				}
				return 0.0M;
			}
		}

        [NoAutoDataLayerFill]
		public string dsValorLancamentoEmMoedaEstrangeira
		{
			get 
            {
                if ((TORMETO.LawOffice.Messages.Moeda.Real != this._nrMoeda) && (TORMETO.LawOffice.Messages.Moeda.None != this._nrMoeda))
                {
					// The prefix is the MoedaSigla translation of the currency name. The amount
					// shows two decimals with group separators from the current culture, so 1234.5
					// becomes 1,234.50 under an en-US culture. Returns null for Real and None.
					return string.Format("{0} {1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), this.nrMoeda.ToString()), this.vlValorLancamentoEmMoedaEstrangeira);
                }
                return null;
            }
		}

		[NoAutoDataLayerFill]
		public string dsValorLiquidoEmMoedaEstrangeira
		{
			get
			{
                if ((TORMETO.LawOffice.Messages.Moeda.Real != this._nrMoeda) && (TORMETO.LawOffice.Messages.Moeda.None != this._nrMoeda))
				{
					// Uses the same format as dsValorLancamentoEmMoedaEstrangeira, applied to the
					// net foreign value.
					return string.Format("{0} {1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), this.nrMoeda.ToString()), this.vlValorLiquidoEmMoedaEstrangeira);
				}
                return null;
			}
		}
		
		[NoAutoDataLayerFill]
		public string dsValorLancamentoEmReais
		{
			// Always prefixed with R$, whatever nrMoeda is, and formats the converted value from
			// vlValorLancamentoEmReais.
			get {return string.Format("R$ {0:#,##0.00}",this.vlValorLancamentoEmReais);}
		}
		
		[NoAutoDataLayerFill]
		public string dsValorLiquidoEmReais
		{
			get {return string.Format("R$ {0:#,##0.00}",this.vlValorLiquidoEmReais);}
		}

		[ColumnAttributes("cdFechamentoCliente", typeof(int), false)]
		public int cdFechamentoCliente
		{
			get { return _cdFechamentoCliente; }
			set { _cdFechamentoCliente = value; }
		}

		[ColumnAttributes("nrVersao", typeof(int), false)]
		public int nrVersao
		{
			get { return _nrVersao; }
			set { _nrVersao = value; }
		}

		[ColumnAttributes("nrCompetencia", typeof(int), false)]
		public int nrCompetencia
		{
			get { return _nrCompetencia; }
			set { _nrCompetencia = value; }
		}
	}
}
