/*
 * Maps one client closing row of TRegistroFechamentoContaCliente and prepares it for display. Key
 * and rule columns are stored on the row, while client, group, charge-group, process and
 * closing-header fields arrive through DataReference properties over the declared joins. Get-only
 * properties marked NoAutoDataLayerFill build text from those values: translated enum names,
 * currency-prefixed amounts, a derived amount, a unit and a process-and-client label. Unset keys
 * hold int.MinValue and unset amounts -1, and several of those text properties test for exactly
 * these markers.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Only the join to MFechamentoContaCliente is LeftOuter; the client, group, process and
    /// charge-group joins are Inner, so a joined read needs a match in each of those tables.
    /// </summary>
    [Serializable]
	[DefaultTableName( "TRegistroFechamentoContaCliente" )]
	[Join( typeof( MRegistroFechamentoContaCliente ),
        "cdFechamentoContaCliente", JoinType.LeftOuter,
        typeof( MFechamentoContaCliente ), "cdFechamentoContaCliente" )]
    [Join(typeof(MRegistroFechamentoContaCliente),
         "cdCliente", JoinType.Inner,
         typeof(MCliente), "cdCliente")]
    [Join(typeof(MCliente),
         "cdGrupo", JoinType.Inner,
         typeof(MGrupo), "cdGrupo")]
    [Join(typeof(MRegistroFechamentoContaCliente),
         "cdProcesso", JoinType.Inner,
         typeof(MProcesso), "cdProcesso")]
    [Join(typeof(MRegistroFechamentoContaCliente),
         "cdGrupoDeProcessosParaCobranca", JoinType.Inner,
         typeof(MGrupoDeProcessosParaCobranca), "cdGrupoDeProcessosParaCobranca")]
	public class MRegistroFechamentoContaCliente: IMessage
	{
        private int         _cdRegistroFechamentoContaCliente = int.MinValue;
        private int						_cdFechamentoContaCliente = int.MinValue;
        private FormaDeCalculo _nrFormaDeCalculo = FormaDeCalculo.None;
        private int						_cdCliente = int.MinValue;
        private string				_dsNomeCliente;
        private string				_dsNomeGrupoCliente;
        private int                _cdGrupoDeProcessosParaCobranca = int.MinValue;
        private string              _dsNomeGrupoProcessoParaCobranca;
        /// <summary>
        /// int.MinValue marks a row with no process; ProcessoCliente checks for that exact value.
        /// </summary>
        private int						_cdProcesso = int.MinValue;
        private string				_nrInternoProcesso;
        private TipoDeRegraDeCobranca _nrTipoRegraCobranca = TipoDeRegraDeCobranca.None;
        /// <summary>
        /// -1 marks an unset amount; ValorOuPercentual tests _vlValor and _vlParametroRegraCobranca
        /// against exactly -1, while vlValorText formats whatever is stored.
        /// </summary>
        private decimal						_vlValor = -1;
        private Moeda _nrMoeda = Moeda.Real;
        private int            _cdFatura = int.MinValue;

        private DateTime _dtMesAnoBase = DateTime.MinValue;
        private DiaDaFatura _nrDiaFechamento = DiaDaFatura.None;

        // -= [Copia diretamente do registro por conta da gravação do fechamento] =-
        private decimal _vlDesconto = -1;
        private decimal _vlAgravo = -1;
        private string _dsHistorico;
        /// <summary>
        /// Rule parameter: shown with "%" for FracaoDeCausaGanha, preferred over _vlValor by
        /// ValorOuPercentual for FracaoDeCausaGanha and PorHoraTrabalhada, and the divisor in
        /// vlValorApuradoText.
        /// </summary>
        private decimal _vlParametroRegraCobranca = -1;
        private string _dsTabelaPreco;
        private bool _flRegraDoCliente = false;
        private string _dsNomeRitoProcesso;

        [PrimaryKey, Identity]
        public int cdRegistroFechamentoContaCliente
        {
            get { return _cdRegistroFechamentoContaCliente; }
            set { _cdRegistroFechamentoContaCliente = value; }
        }
		public int cdFechamentoContaCliente
		{
			get { return _cdFechamentoContaCliente; }
			set { _cdFechamentoContaCliente = value; }
		}
        public FormaDeCalculo nrFormaDeCalculo
        {
            get { return _nrFormaDeCalculo; }
            set { _nrFormaDeCalculo = value; }
        }
        [NoAutoDataLayerFill()]
        public string nrFormaDeCalculoText
        {
            // Passes the enum type and member name, "None" by default, to BindListObject.Translate
            // to get display text.
            get { return BindListObject.Translate(typeof(FormaDeCalculo), _nrFormaDeCalculo.ToString()); }
        }
        public int cdCliente
		{
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}
        [DataReference( typeof( MCliente ), "dsNome" )]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }
        [DataReference(typeof(MGrupo), "dsGrupo")]
        public string dsNomeGrupoCliente
        {
            get { return _dsNomeGrupoCliente; }
            set { _dsNomeGrupoCliente = value; }
        }
        public int cdGrupoDeProcessosParaCobranca
        {
            get { return _cdGrupoDeProcessosParaCobranca; }
            set { _cdGrupoDeProcessosParaCobranca = value; }
        }
        [DataReference(typeof(MGrupoDeProcessosParaCobranca), "dsDescricao")]
        public string dsNomeGrupoProcessoParaCobranca
        {
            get { return _dsNomeGrupoProcessoParaCobranca; }
            set { _dsNomeGrupoProcessoParaCobranca = value; }
        }
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        [DataReference(typeof(MProcesso), "nrInterno")]
        public string nrInternoProcesso
        {
            get { return _nrInternoProcesso; }
            set { _nrInternoProcesso = value; }
        }
        [DataReference(typeof(MProcesso), "dsNomeRito")]
        public string dsNomeRitoProcesso
        {
            get { return _dsNomeRitoProcesso; }
            set { _dsNomeRitoProcesso = value; }
        }
        public TipoDeRegraDeCobranca nrTipoRegraCobranca
        {
            get { return _nrTipoRegraCobranca; }
            set { _nrTipoRegraCobranca = value; }
        }
        [NoAutoDataLayerFill()]
		public string nrTipoRegraCobrancaText
		{
            get { return BindListObject.Translate(typeof(TipoDeRegraDeCobranca), _nrTipoRegraCobranca.ToString()); }
		}
        public decimal vlValor
		{
			get { return _vlValor; }
			set { _vlValor = value; }
		}
		[NoAutoDataLayerFill()]
		public string vlValorText
		{
			// Writes "US$" or "R$" with no space before the amount, unlike ValorOuPercentual;
			// every currency other than DolarAmericano gets "R$".
			get { return ( _nrMoeda == Moeda.DolarAmericano ) ? "US$" + _vlValor.ToString( "#,##0.00" ) : "R$" + _vlValor.ToString( "#,##0.00" ); }
		}
        [NoAutoDataLayerFill()]
        public string vlValorApuradoText
        {
            // Scales the stored value by 100 over the rule parameter: vlValor 300 with parameter
            // 15 gives 300 × 6.666… = 2,000.00. A zero parameter makes the decimal division throw
            // DivideByZeroException.
            get { var valorApurado = _vlValor * (100 / _vlParametroRegraCobranca); return (_nrMoeda == Moeda.DolarAmericano) ? "US$" + valorApurado.ToString("#,##0.00") : "R$" + valorApurado.ToString("#,##0.00"); }
        }
        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }
        [NoAutoDataLayerFill()]
        public string nrMoedaText
        {
            get { return BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString()); }
        }
        [NoAutoDataLayerFill()]
        public string UnidadeText
        {
            // FracaoDeCausaGanha rows show "%" as their unit; every other rule type shows the
            // translated currency name from nrMoedaText.
            get { return _nrTipoRegraCobranca == TipoDeRegraDeCobranca.FracaoDeCausaGanha ? "%" : nrMoedaText; }
        }
        public int cdFatura
        {
            get { return _cdFatura; }
            set { _cdFatura = value; }
        }

        /// <summary>
        /// This and nrDiaFechamento come from the closing header reached through the LeftOuter join
        /// on cdFechamentoContaCliente.
        /// </summary>
        [DataReference(typeof(MFechamentoContaCliente), "dtMesAnoBase")]
        public DateTime dtMesAnoBase
        {
            get { return _dtMesAnoBase; }
            set { _dtMesAnoBase = value; }
        }

        [DataReference(typeof(MFechamentoContaCliente), "nrDiaFechamento")]
        public DiaDaFatura nrDiaFechamento
        {
            get { return _nrDiaFechamento; }
            set { _nrDiaFechamento = value; }
        }

        [NoAutoDataLayerFill()]
        public string ProcessoCliente
        {
             // With no process (int.MinValue) only the client name is shown; otherwise process
             // number P-15 and client name C give "P-15 : C".
             get { return cdProcesso  == int.MinValue ? dsNomeCliente : nrInternoProcesso + " : " + dsNomeCliente ; } 
        }
        public string dsHistorico
        {
            get { return _dsHistorico; }
            set { _dsHistorico = value; }
        }
        public decimal vlDesconto
        {
            get { return _vlDesconto; }
            set { _vlDesconto = value; }
        }
        public decimal vlAgravo
        {
            get { return _vlAgravo; }
            set { _vlAgravo = value; }
        }
        public decimal vlParametroRegraCobranca 
        {
            get { return _vlParametroRegraCobranca; }
            set { _vlParametroRegraCobranca = value; }
        }
        public string dsTabelaPreco
        {
            get { return _dsTabelaPreco; }
            set { _dsTabelaPreco = value; }
        }
        public bool flRegraDoCliente
        {
            get { return _flRegraDoCliente; }
            set { _flRegraDoCliente = value; }
        }

        [NoAutoDataLayerFill()]
		public string ValorOuPercentual {
			get {
				string _valor = null;

                // For FracaoDeCausaGanha and PorHoraTrabalhada the rule parameter wins when set
                // and vlValor is the fallback; other rule types use only vlValor. If nothing
                // qualifies the result stays null.
                if ( _nrTipoRegraCobranca == TipoDeRegraDeCobranca.FracaoDeCausaGanha || nrTipoRegraCobranca == TipoDeRegraDeCobranca.PorHoraTrabalhada) {
					if ( _vlParametroRegraCobranca != -1 ) {
						_valor = _vlParametroRegraCobranca.ToString("#,##0.00");
					} else if (_vlValor != -1 ) {
						_valor = _vlValor.ToString("#,##0.00");
					}
				} else {
					if ( _vlValor != -1 ) {
						_valor = _vlValor.ToString("#,##0.00");
					}
				}

                // FracaoDeCausaGanha appends "%", so parameter 20 gives "20.00%"; other types get
                // a prefix, "R$ " only for Real and "US$ " for any other currency, so an hourly
                // parameter of 250 in Real gives "R$ 250.00".
                if (_valor != null)
                    _valor = nrTipoRegraCobranca == TipoDeRegraDeCobranca.FracaoDeCausaGanha ? _valor + "%" : ( _nrMoeda == Moeda.Real ? "R$ " : "US$ ") + _valor;
				return _valor;
			}
		}
	}
}
