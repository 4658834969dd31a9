/*
 * Holds the TRegraDeCobranca columns, with cdRegraDeCobranca as the identity key, plus computed
 * text properties for display. The text properties read only the fields here, and most of them
 * switch on nrTipo. PorHoraTrabalhada hides the amount, None hides the currency, and the date or
 * period format depends on the type. The starting values int.MinValue, decimal.MinValue and
 * DateTime.MinValue become empty strings in that text. MRegraDeCobranca derives from this class to
 * add joined columns, and its dsTabelaPreco getter also reads nrTipo and
 * inUsaValorPadraoCategoriaFuncionario.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableNameAttribute("TRegraDeCobranca")]
    public class MRegraDeCobrancaBase : IMessage
    {
        #region Campos

        /// <summary>
        /// Keys, amounts and dates start at MinValue and flags at false. Enums start at None,
        /// except nrMoeda, which starts at Moeda.Real.
        /// </summary>
        private int _cdRegraDeCobranca = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _cdGrupoDeProcessosParaCobranca = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private bool _inCobraCliente = false;
        /// <summary>
        /// Read by vlValorOuPercentualText, nrMoedaText, nrTipoText, UnidadeText and
        /// dtCobrancaOuPeriodoText.
        /// </summary>
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.None;
        private DateTime _dtCobranca = DateTime.MinValue;
        private decimal _vlValorOuPercentual = decimal.MinValue;
        private Moeda _nrMoeda = Moeda.Real;
        private int _cdRegraPai = int.MinValue;
        private int _cdTabelaPreco = int.MinValue;
        private bool _inUsaValorPadraoCategoriaFuncionario = false;
        private bool _inConsideraRecursoIncidente = false;
        private DateTime _dtInicioRegra = DateTime.MinValue;
        private DateTime _dtFinalRegra = DateTime.MinValue;
        private bool _inRatearValorEntreProcessos = false;
        private bool _inUtilizaRegraRegressivaProgressiva = false;
        private bool _inUtilizaFaixasRetroativas = false;
        private decimal _vlValorMinimo = decimal.MinValue;
        private decimal _vlValorMaximo = decimal.MinValue;
        private bool _inBloquearValorLancamentoHonorarios = false;
        private bool _inUtilizaCobrancaPorTitulo = false;
        private TipoDeBancoDeHorasRegraDeCobranca _nrTipoBancoDeHoras = TipoDeBancoDeHorasRegraDeCobranca.None;

        #endregion


        [PrimaryKey()]
        [Identity()]
        public int cdRegraDeCobranca
        {
            get { return _cdRegraDeCobranca; }
            set { _cdRegraDeCobranca = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int cdGrupoDeProcessosParaCobranca
        {
            get { return _cdGrupoDeProcessosParaCobranca; }
            set { _cdGrupoDeProcessosParaCobranca = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public bool inCobraCliente
        {
            get { return _inCobraCliente; }
            set { _inCobraCliente = value; }
        }

        public TipoDeBancoDeHorasRegraDeCobranca nrTipoBancoDeHoras
        {
            get { return _nrTipoBancoDeHoras; }
            set { _nrTipoBancoDeHoras = value; }
        }

        public TipoDeRegraDeCobranca nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        public DateTime dtCobranca
        {
            get { return _dtCobranca; }
            set { _dtCobranca = value; }
        }

        public decimal vlValorOuPercentual
        {
            get { return _vlValorOuPercentual; }
            set { _vlValorOuPercentual = value; }
        }

        /// <summary>
        /// Empty when the amount is still decimal.MinValue, and also for PorHoraTrabalhada rules
        /// even when an amount is stored. For example, 1500 on a ValorFixo rule gives "1,500.00"
        /// under a culture that groups with commas.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string vlValorOuPercentualText
        {
            get
            {
                if (vlValorOuPercentual != decimal.MinValue && nrTipo != TipoDeRegraDeCobranca.PorHoraTrabalhada)
                {
                    return vlValorOuPercentual.ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }
        }

        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        public int cdRegraPai
        {
            get { return _cdRegraPai; }
            set { _cdRegraPai = value; }
        }

        public int cdTabelaPreco
        {
            get { return _cdTabelaPreco; }
            set { _cdTabelaPreco = value; }
        }

        public bool inUsaValorPadraoCategoriaFuncionario
        {
            get { return _inUsaValorPadraoCategoriaFuncionario; }
            set { _inUsaValorPadraoCategoriaFuncionario = value; }
        }

        public bool inConsideraRecursoIncidente
        {
            get { return _inConsideraRecursoIncidente; }
            set { _inConsideraRecursoIncidente = value; }
        }

        /// <summary>
        /// Empty while nrTipo is None, even though nrMoeda defaults to Moeda.Real. UnidadeText
        /// inherits this, so an untyped rule shows no unit.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrMoedaText
        {
            get
            {
                if (nrTipo != TipoDeRegraDeCobranca.None)
                {
                    return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString());
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Joins the translated type name with up to three suffixes, always in the order title,
        /// table, then Rateio. For example, a NumeroDeProcesso rule with both
        /// inRatearValorEntreProcessos and inUtilizaRegraRegressivaProgressiva true, and
        /// inUtilizaCobrancaPorTitulo false, gives the name followed by "(Tabela
        /// progressiva/regressiva)(Rateio)".
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrTipoText
        {
            get
            {
                // Needs both the NumeroDeProcesso type and the flag. The flag on any other type
                // adds nothing.
                string inRateio = nrTipo == TipoDeRegraDeCobranca.NumeroDeProcesso && inRatearValorEntreProcessos ? "(Rateio)" : "";
                string inCobrancaPorTitulos = inUtilizaCobrancaPorTitulo ? "(Cobrança por títulos)" : "";
                // Suppressed whenever inUtilizaCobrancaPorTitulo is true, so the title suffix and
                // the table suffix never appear together.
                string inRegressivaProgressiva = inUtilizaRegraRegressivaProgressiva && inUtilizaCobrancaPorTitulo == false ? "(Tabela progressiva/regressiva)" : "";
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoDeRegraDeCobranca), _nrTipo.ToString()) + inCobrancaPorTitulos + inRegressivaProgressiva + inRateio;
            }
        }

        /// <summary>
        /// Month and year only. In a custom format the slash is replaced by the current culture's
        /// date separator.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dtCobrancaText
        {
            get
            {
                if (_dtCobranca != DateTime.MinValue)
                {
                    return _dtCobranca.ToString("MM/yyyy");
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// "%" for FracaoDeCausaGanha. For every other type it returns the currency label, which is
        /// empty when nrTipo is None.
        /// </summary>
        [NoAutoDataLayerFill]
        public string UnidadeText
        {
            get
            {
                if (nrTipo == TipoDeRegraDeCobranca.FracaoDeCausaGanha)
                {
                    return "%";
                }
                else
                {
                    return nrMoedaText;
                }
            }
        }


        public DateTime dtInicioRegra
        {
            get { return _dtInicioRegra; }
            set { _dtInicioRegra = value; }
        }

        public DateTime dtFinalRegra
        {
            get { return _dtFinalRegra; }
            set { _dtFinalRegra = value; }
        }

        /// <summary>
        /// Chooses the date shown by rule type: a full day for ValorFixo, a month range for
        /// ValorFixoMensal and NumeroDeProcesso, and dtCobranca as month and year for any other
        /// type.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dtCobrancaOuPeriodoText
        {
            get
            {
                switch (nrTipo)
                {
                    case TipoDeRegraDeCobranca.ValorFixo:
                        if (_dtCobranca != DateTime.MinValue)
                        {
                            return _dtCobranca.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            return "";
                        }

                    case TipoDeRegraDeCobranca.ValorFixoMensal:
                    case TipoDeRegraDeCobranca.NumeroDeProcesso:
                        // The start month is always printed. A dtFinalRegra still at
                        // DateTime.MinValue gives an open-ended range with " em diante"; otherwise
                        // " a " and the end month are appended.
                        string periodo = "De " + dtInicioRegra.ToString("MM/yyyy");
                        if (dtFinalRegra != DateTime.MinValue)
                        {
                            periodo += " a " + dtFinalRegra.ToString("MM/yyyy");
                        }
                        else
                        {
                            periodo += " em diante";
                        }
                        return periodo;

                    // Covers None and every type not listed above, such as PorHoraTrabalhada and
                    // FracaoDeCausaGanha. It is empty when dtCobranca is unset.
                    default:
                        if (_dtCobranca != DateTime.MinValue)
                        {
                            return _dtCobranca.ToString("MM/yyyy");
                        }
                        else
                        {
                            return "";
                        }
                }
            }
        }

        /// <summary>
        /// Shows up in nrTipoText only for NumeroDeProcesso rules.
        /// </summary>
        public bool inRatearValorEntreProcessos
        {
            get { return _inRatearValorEntreProcessos; }
            set { _inRatearValorEntreProcessos = value; }
        }

        /// <summary>
        /// Adds its suffix to nrTipoText only while inUtilizaCobrancaPorTitulo is false.
        /// </summary>
        public bool inUtilizaRegraRegressivaProgressiva
        {
            get { return _inUtilizaRegraRegressivaProgressiva; }
            set { _inUtilizaRegraRegressivaProgressiva = value; }
        }


        public bool inUtilizaFaixasRetroativas
        {
            get { return _inUtilizaFaixasRetroativas; }
            set { _inUtilizaFaixasRetroativas = value; }
        }

        /// <summary>
        /// Both limits start at decimal.MinValue, and no member here enforces that the minimum
        /// stays below the maximum.
        /// </summary>
        public decimal vlValorMinimo
        {
            get { return _vlValorMinimo; }
            set { _vlValorMinimo = value; }
        }

        public decimal vlValorMaximo
        {
            get { return _vlValorMaximo; }
            set { _vlValorMaximo = value; }
        }

        public bool inBloquearValorLancamentoHonorarios
        {
            get { return _inBloquearValorLancamentoHonorarios; }
            set { _inBloquearValorLancamentoHonorarios = value; }
        }

        /// <summary>
        /// Besides adding its own suffix, this flag hides the TabelaRegressivaProgressiva suffix in
        /// nrTipoText.
        /// </summary>
        public bool inUtilizaCobrancaPorTitulo
        {
            get { return _inUtilizaCobrancaPorTitulo; }
            set { _inUtilizaCobrancaPorTitulo = value; }
        }
    }

}
