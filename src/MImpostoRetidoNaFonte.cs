/*
 * Holds one tax-withheld-at-source rule for an office, mapped to table TImpostoRetidoNaFonte and
 * inner-joined to MFilial on cdFilial so the branch name can be read along with the rule. Numeric
 * fields start at Int32.MinValue or Decimal.MinValue to mark them as not set, and the text
 * properties test for those markers. Properties tagged NoAutoDataLayerFill either hold values a
 * caller sets, such as the computed tax and extra rates, or build display text from the mapped
 * fields. Enum fields are shown through BindListObject.Translate, which is given the enum type and
 * member name.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;


namespace TORMETO.LawOffice.Messages
{
	// The inner join on cdFilial drops any tax row whose cdFilial has no MFilial row from joined
	// reads. The same join is what fills dsNomeFilial.
	[Serializable]
	[DefaultTableName("TImpostoRetidoNaFonte")]
    [Join(typeof(MImpostoRetidoNaFonte), "cdFilial", JoinType.InnerJoin, typeof(MFilial), "cdFilial")]
	#region Class MImpostoRetidoNaFonte
	public class MImpostoRetidoNaFonte : IMessage
	{
		/// <summary>
		/// Int32.MinValue and Decimal.MinValue act as the "not set" value for these fields.
		/// dsCalculo and dsRetencao check for Decimal.MinValue and return an empty string for it.
		/// </summary>
		private int _cdImpostoRetidoNaFonte = System.Int32.MinValue;
		private int _cdEscritorio = System.Int32.MinValue;
        private string _dsDescricao;
        /// <summary>
        /// A new instance starts with nrAplicabilidade as None. It then falls to Translate in
        /// nrAplicabilidadeText, because only Ambas has fixed text.
        /// </summary>
        private Aplicabilidade _nrAplicabilidade = Aplicabilidade.None;
        private Decimal _vlMinimoCalculo = Decimal.MinValue;
        private Decimal _vlMinimoRetencao = Decimal.MinValue;
        private Decimal _vlAliquota = Decimal.MinValue;
        private bool _inCobrarNotaHonorario;
        private bool _inFuncionario;
        private Decimal _vlImposto = Decimal.MinValue;
        private Moeda _tipoMoeda = Moeda.Real;
        private int _cdCategoria = System.Int32.MinValue;
        /// <summary>
        /// These two defaults give a new rule a cumulativity mode and a minimum-retention mode even
        /// before any value is loaded or assigned.
        /// </summary>
        private eCumulatividadeRetencaoImposto _nrCumulatividadeRetencaoImposto = eCumulatividadeRetencaoImposto.AcumularSeOMesDeFaturamentoForMesmo;
        private eValorMinimoRetencaoImposto _nrValorMinimoRetencaoImposto = eValorMinimoRetencaoImposto.AcumularEmCadaNotaEReterQuandoUltrapassarMinimo;
        private int _cdFilial = System.Int32.MinValue;
        private string _dsNomeFilial;
        private Decimal _vlImpostoCalculado = Decimal.MinValue;

        #region Public Properties


        /// <summary>
        /// The key is tagged both PrimaryKey and Identity, so a new row keeps Int32.MinValue here
        /// until a value is assigned.
        /// </summary>
        [PrimaryKey]
		[Identity]
		public int cdImpostoRetidoNaFonte
		{
			set{ _cdImpostoRetidoNaFonte = value; }
			get{ return _cdImpostoRetidoNaFonte; }
		}
		public int cdEscritorio
		{
			set{ _cdEscritorio = value; }
			get{ return _cdEscritorio; }
		}
        public string dsDescricao
        {
            set { _dsDescricao = value; }
            get { return _dsDescricao; }
        }
        public Aplicabilidade nrAplicabilidade
        {
            set { _nrAplicabilidade = value; }
            get { return _nrAplicabilidade; }
        }
        public Decimal vlMinimoCalculo
        {
            set { _vlMinimoCalculo = value; }
            get { return _vlMinimoCalculo; }
        }
        public Decimal vlMinimoRetencao
        {
            set { _vlMinimoRetencao = value; }
            get { return _vlMinimoRetencao; }
        }
        public Decimal vlAliquota
        {
            set { _vlAliquota = value; }
            get { return _vlAliquota; }
        }
        public bool inCobrarNotaHonorario
        {
            set { _inCobrarNotaHonorario = value; }
            get { return _inCobrarNotaHonorario; }
        }
        public bool inFuncionario
        {
            set { _inFuncionario = value; }
            get { return _inFuncionario; }
        }

        public int cdFilial
        {
            set { _cdFilial = value; }
            get { return _cdFilial; }
        }

        public eCumulatividadeRetencaoImposto nrCumulatividadeRetencaoImposto
        {
            set { _nrCumulatividadeRetencaoImposto = value; }
            get { return _nrCumulatividadeRetencaoImposto; }
        }
        public eValorMinimoRetencaoImposto nrValorMinimoRetencaoImposto
        {
            set { _nrValorMinimoRetencaoImposto = value; }
            get { return _nrValorMinimoRetencaoImposto; }
        }
        #endregion


        /// <summary>
        /// tipoMoeda defaults to Moeda.Real and is not a mapped column. nrSiglaMoedaText translates
        /// it through MoedaSigla using the member name.
        /// </summary>
        [NoAutoDataLayerFill]
        public Moeda tipoMoeda
        {
            set { _tipoMoeda = value; }
            get { return _tipoMoeda; }
        }

        #region NoAutoDataLayerFill
        [NoAutoDataLayerFill]
        public string dsCalculo
        {
            get
            {
                // The unset marker gives an empty string. Any other value gets two decimals and
                // group separators taken from the current culture, so 1234.5 becomes "1,234.50"
                // under an English culture.
                if (vlMinimoCalculo == Decimal.MinValue)
                    return "";
                else
                    return vlMinimoCalculo.ToString("#,##0.00");
            }
        }

        [NoAutoDataLayerFillAttribute]
        public string dsRetencao
        {
            get
            {
                // Uses the same rule as dsCalculo, applied to vlMinimoRetencao.
                if (vlMinimoRetencao == Decimal.MinValue)
                    return "";
                else
                    return vlMinimoRetencao.ToString("#,##0.00");
            }
        }

        [NoAutoDataLayerFillAttribute]
        public string nrAplicabilidadeText
        {
            get
            {
                // Ambas gets a fixed combined label for both person types. Every other member,
                // None included, is looked up through Translate by its enum name.
                if (_nrAplicabilidade == Aplicabilidade.Ambas)
                    return "Pessoa Física/Pessoa Jurídica";
                else
                    return BindListObject.Translate(typeof(Aplicabilidade), _nrAplicabilidade.ToString());
            }
        }

        [NoAutoDataLayerFillAttribute]
        public Decimal vlImposto
        {
            get { return _vlImposto; }
            set { _vlImposto = value; }
        }

        [NoAutoDataLayerFill]
        public string CobrarNotaHonorarioText
        {
            get
            {
                // The flag is shown as the Portuguese words for no and yes.
                if (!_inCobrarNotaHonorario)
                    return "Não";
                else
                    return "Sim";
            }
        }

        [NoAutoDataLayerFill]
        public int cdCategoria
        {
            set { _cdCategoria = value; }
            get { return _cdCategoria; }
        }

        [NoAutoDataLayerFillAttribute]
        public string nrSiglaMoedaText
        {
            get
            {
                return BindListObject.Translate(typeof(MoedaSigla), tipoMoeda.ToString ());
            }
        }


        [NoAutoDataLayerFill]
        public string dsDescricaoComAlicota
        {
            get
            {
                // The rate is printed with two decimals inside parentheses. For example,
                // dsDescricao "ISS" with vlAliquota 5 gives "ISS (5.00%)", and the decimal
                // separator follows the current culture.
                return string.Format("{0} ({1:##0.00}%)", dsDescricao, vlAliquota);
            }
        }

        [NoAutoDataLayerFillAttribute]
        public decimal vlImpostoCalculado
        {
            get { return _vlImpostoCalculado; }
            set { _vlImpostoCalculado = value; }
        }

        /// <summary>
        /// These three auto-properties start at 0, not at Decimal.MinValue like the fields above,
        /// so a zero rate and an unset rate look the same.
        /// </summary>
        [NoAutoDataLayerFillAttribute]
        public decimal vlAliquotaLei12741 { get; set; }

        [NoAutoDataLayerFillAttribute]
        public decimal vlAliquotaProvisao { get; set; }

        [NoAutoDataLayerFillAttribute]
        public decimal vlAliquotaIndicacao { get; set; }
	    
        [NoAutoDataLayerFillAttribute]
        public string nrCumulatividadeRetencaoImpostoText
        {
            // The translated text gets a "- " prefix, as nrValorMinimoRetencaoImpostoText below
            // does.
            get { return "- " + BindListObject.Translate(typeof(eCumulatividadeRetencaoImposto), _nrCumulatividadeRetencaoImposto.ToString()); }
        }
        [NoAutoDataLayerFillAttribute]
        public string nrValorMinimoRetencaoImpostoText
        {
            get { return "- " + BindListObject.Translate(typeof(eValorMinimoRetencaoImposto), _nrValorMinimoRetencaoImposto.ToString()); }
        }

        /// <summary>
        /// This is filled from MFilial.dsNome through the class-level join on cdFilial.
        /// </summary>
        [DataReference(typeof(MFilial), "dsNome")]
        public string dsNomeFilial
        {
            set { _dsNomeFilial = value; }
            get { return _dsNomeFilial; }
        }

        #endregion

	}
	#endregion
}
