/*
 * Maps one row of TFATFechamentoParametroItensAFaturar, the settings for one item under a closing
 * (cdFechamento). These cover the case keys, the billing rule and its type, and optional sources
 * such as the timesheet, expense entry, computed value, price table and hours bank. They also hold
 * an event type with its key and whether to make the item billable. Every int key starts at
 * Int32.MinValue and both enums start at None, so a caller can fill only the keys that apply to
 * one kind of item and leave the rest recognisably unset. The one derived member turns nrTipoRegra
 * into display text.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System;


namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	[Serializable]
	[DefaultTableNameAttribute("TFATFechamentoParametroItensAFaturar")]
	public class MFATFechamentoParametroItensAFaturar : IMessage
    {
		#region Atributos

		private int _cdFechamentoParametroItensAFaturar = Int32.MinValue;
		private int _cdFechamento = Int32.MinValue;
		private int _cdCliente = Int32.MinValue;
		private int _cdContrato = Int32.MinValue;
		private int _cdProcesso = Int32.MinValue;
		private int _cdRegraCobranca = Int32.MinValue;
		private int _cdPlanilhaHoras = Int32.MinValue;
		private int _nrRecorreciaValorFixo = Int32.MinValue;
		private int _cdLancamentoDespesa = Int32.MinValue;
        private TipoEventoDeCobranca _nrTipoEvento = TipoEventoDeCobranca.None;
		private int _nrChaveEvento = Int32.MinValue;
		/// <summary>
		/// Unlike the keys, this flag has no unset marker: false is both the default and a real
		/// choice.
		/// </summary>
		private bool _inTornarFaturavel = false;
		private int _cdValorApurado = Int32.MinValue;
		private int _cdTabelaPreco = Int32.MinValue;
		private int _cdBancoHoras = Int32.MinValue;
        private TipoDeRegraDeCobranca _nrTipoRegra = TipoDeRegraDeCobranca.None;
		private int _cdLancamentoContrato = Int32.MinValue;


		#endregion

		#region Propriedades

		/// <summary>
		/// Primary key flagged as identity for the AutoDataLayer. A new instance reports
		/// Int32.MinValue until a value is assigned.
		/// </summary>
		[PrimaryKeyAttribute()]
		[IdentityAttribute()]

		public int cdFechamentoParametroItensAFaturar
        {
			get{ return _cdFechamentoParametroItensAFaturar; }
			set{ _cdFechamentoParametroItensAFaturar = value; }
		}

		public int cdFechamento
        {
			get{ return _cdFechamento; }
			set{ _cdFechamento = value; }
		}

		public int cdCliente
        {
			get{ return _cdCliente; }
			set{ _cdCliente = value; }
		}

		public int cdContrato
        {
			get{ return _cdContrato; }
			set{ _cdContrato = value; }
		}

		public int cdProcesso
        {
			get{ return _cdProcesso; }
			set{ _cdProcesso = value; }
		}

		public int cdRegraCobranca
        {
			get{ return _cdRegraCobranca; }
			set{ _cdRegraCobranca = value; }
		}

		public int cdPlanilhaHoras
        {
			get{ return _cdPlanilhaHoras; }
			set{ _cdPlanilhaHoras = value; }
		}

		public int nrRecorreciaValorFixo
        {
			get{ return _nrRecorreciaValorFixo; }
			set{ _nrRecorreciaValorFixo = value; }
		}

		public int cdLancamentoDespesa
        {
			get{ return _cdLancamentoDespesa; }
			set{ _cdLancamentoDespesa = value; }
		}

        public TipoEventoDeCobranca nrTipoEvento {
			get{ return _nrTipoEvento; }
			set{ _nrTipoEvento = value; }
		}

		public int nrChaveEvento
        {
			get{ return _nrChaveEvento; }
			set{ _nrChaveEvento = value; }
		}

		public bool inTornarFaturavel
        {
			get{ return _inTornarFaturavel; }
			set{ _inTornarFaturavel = value; }
		}

		public int cdValorApurado
        {
			get{ return _cdValorApurado; }
			set{ _cdValorApurado = value; }
		}

		public int cdTabelaPreco
        {
			get{ return _cdTabelaPreco; }
			set{ _cdTabelaPreco = value; }
		}

		public int cdBancoHoras
        {
			get { return _cdBancoHoras; }
			set { _cdBancoHoras = value; }
		}

        public TipoDeRegraDeCobranca nrTipoRegra
        {
            get { return _nrTipoRegra; }
            set { _nrTipoRegra = value; }
        }

        /// <summary>
        /// Read-only and marked NoAutoDataLayerFill because it is computed from nrTipoRegra on
        /// every read rather than loaded, so it follows nrTipoRegra as soon as that is set.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public string nrTipoRegraText
        {
            get
            {
                // Enum ToString yields the member name, so with the default
                // TipoDeRegraDeCobranca.None, Translate receives the text "None". A value with no
                // named member would pass its digits instead.
                return BindListObject.Translate(typeof(TipoDeRegraDeCobranca), _nrTipoRegra.ToString());
            }
        }

        public int cdLancamentoContrato
        {
            get { return _cdLancamentoContrato; }
            set { _cdLancamentoContrato = value; }
        }

		#endregion
	}
}
