/*
 * Discount rule record in TMONFechamentoDesconto, tied to a client, a process group, a process or
 * a closing. Its limits are kept in the currency given by nrMoeda, and two computed properties
 * convert them to Real using vlTaxaCambio.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages {
	[Serializable]
	[DefaultTableName("TMONFechamentoDesconto")]
	public class MMONFechamentoDesconto : IMessage {
		private int _cdFechamentoDesconto = Int32.MinValue;
		[PrimaryKey()]
		[Identity()]
		public int cdFechamentoDesconto {
			get { return _cdFechamentoDesconto; }
			set { _cdFechamentoDesconto = value; }
		}

		private int _cdCliente = Int32.MinValue;
		public int cdCliente {
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		private int _cdGrupoDeProcessosParaCobranca = Int32.MinValue;
		public int cdGrupoDeProcessosParaCobranca {
			get { return _cdGrupoDeProcessosParaCobranca; }
			set { _cdGrupoDeProcessosParaCobranca = value; }
		}

		private int _cdProcesso = Int32.MinValue;
		public int cdProcesso {
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}

        private DateTime _dtLancamento = DateTime.MinValue;
		public DateTime dtLancamento {
			get { return _dtLancamento; }
			set { _dtLancamento = value; }
		}

		private int _cdFechamentoCliente = Int32.MinValue;
		public int cdFechamentoCliente {
			get { return _cdFechamentoCliente; }
			set { _cdFechamentoCliente = value; }
		}

		private Decimal _vlDesconto = Decimal.MinValue;
		/// <summary>
		/// Excluded from the automatic fill, so it stays at MinValue unless code sets it.
		/// </summary>
		[NoAutoDataLayerFill]
		public Decimal vlDesconto {
			get { return _vlDesconto; }
			set { _vlDesconto = value; }
		}

		private Moeda _nrMoeda = Moeda.Real;
		public Moeda nrMoeda {
			get { return _nrMoeda; }
			set { _nrMoeda = value; }
		}

		private Decimal _vlTaxaCambio = Decimal.MinValue;
		public Decimal vlTaxaCambio {
			get { return _vlTaxaCambio; }
			set { _vlTaxaCambio = value; }
		}

		private Decimal _vlValorMinimo = Decimal.MinValue;
		public Decimal vlValorMinimo {
			get { return _vlValorMinimo; }
			set { _vlValorMinimo = value; }
		}

		private Decimal _vlValorMaximo = Decimal.MinValue;
		public Decimal vlValorMaximo {
			get { return _vlValorMaximo; }
			set { _vlValorMaximo = value; }
		}

		[NoAutoDataLayerFill]
		public string nrMoedaText { get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), this.nrMoeda.ToString()); } }

        /// <summary>
        /// Defaults to None, unlike the numeric fields, which default to MinValue.
        /// </summary>
        private TipoDeBancoDeHorasRegraDeCobranca _nrTipoBancoDeHoras = TipoDeBancoDeHorasRegraDeCobranca.None;
        public TipoDeBancoDeHorasRegraDeCobranca nrTipoBancoDeHoras {
            get { return _nrTipoBancoDeHoras; }
            set { _nrTipoBancoDeHoras = value; }
        }

		[NoAutoDataLayerFill]
		public decimal vlValorMinimoReais { get { return this.nrMoeda == Moeda.Real || this.vlValorMinimo == Decimal.MinValue ? this.vlValorMinimo : Math.Round(this.vlValorMinimo * this.vlTaxaCambio, 2); } }

		[NoAutoDataLayerFill]
		public decimal vlValorMaximoReais { get { return this.nrMoeda == Moeda.Real || this.vlValorMaximo == Decimal.MinValue ? this.vlValorMaximo : Math.Round(this.vlValorMaximo * this.vlTaxaCambio, 2); } }
	}
}
