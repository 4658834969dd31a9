/*
 * Main billing rule record, mapped to TFINRegraCobranca and implementing IFINMRegraCobranca.
 * Numeric, date and enum fields start at MinValue or None to mean not set. Several read-only text
 * properties turn the stored values into display strings; they are marked NoAutoDataLayerFill so
 * the data layer skips them. The text getters read nrTipo, so their output changes with the rule
 * type: a ValorFixo rule shows a single date, and other rules show a period.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.Modulo.FIN {
    [Serializable()]
    [DefaultTableName("TFINRegraCobranca")]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaCategoriaDespesa))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaInfo))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaCategoriaDespesaSimples))]
    public class MFINRegraCobrancaBase : IFINMRegraCobranca, IMessage {

        /// <summary>
        /// MinValue and None act as not-set markers. dtCobrancaOuPeriodoText relies on dtFinalRegra
        /// staying DateTime.MinValue to show an open-ended period.
        /// </summary>
        private int _cdRegraCobranca = int.MinValue;
        private int _cdContrato = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.None;
        private eFINStatusRegraCobranca _nrStatus = eFINStatusRegraCobranca.None;
        private DateTime _dtInicioRegra = DateTime.MinValue;
        private DateTime _dtFinalRegra = DateTime.MinValue;
        private decimal _vlLimite = decimal.MinValue;
        private eFINRegraCobrancaTipoLimite _nrTipoLimite = eFINRegraCobrancaTipoLimite.None;
        private Moeda _nrMoedaLimite = Moeda.None;
        private eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento _nrDestinoHoras = eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.None;
        private decimal _vlLimiteCredito = decimal.MinValue;
        private Moeda _nrMoedaLimiteCredito = Moeda.None;
        private int _cdCliente = int.MinValue;

        /// <summary>
        /// Marked for the data layer as both primary key and identity column.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdRegraCobranca {
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; }
        }

        public int cdContrato {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int cdProcesso {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        public TipoDeRegraDeCobranca nrTipo {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        [NoAutoDataLayerFill]
        public string nrTipoText {
            // Looks up a display label for the enum member name through BindListObject.Translate.
            // It is recomputed on every read and never stored.
            get { return BindListObject.Translate(typeof(TipoDeRegraDeCobranca), _nrTipo.ToString()); }
        }

        public eFINStatusRegraCobranca nrStatus {
            get { return _nrStatus; }
            set { _nrStatus = value; }
        }

        [NoAutoDataLayerFill]
        public string nrStatusText {
            get { return BindListObject.Translate(typeof(eFINStatusRegraCobranca), _nrStatus.ToString()); }
        }

        /// <summary>
        /// Unit suffix for the rule value: "%" only for FracaoDeCausaGanha, and null for every
        /// other type, so callers show no unit.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string UnidadeText {
            get {
                if (nrTipo == TipoDeRegraDeCobranca.FracaoDeCausaGanha)
                    return "%";
                else
                    return null;
            }
        }

        public DateTime dtInicioRegra {
            get { return _dtInicioRegra; }
            set { _dtInicioRegra = value; }
        }

        public DateTime dtFinalRegra {
            get { return _dtFinalRegra; }
            set { _dtFinalRegra = value; }
        }

        /// <summary>
        /// For ValorFixo it returns just the start date. Otherwise it builds "De &lt;start&gt; a
        /// &lt;end&gt;", or "De &lt;start&gt; em diante" while dtFinalRegra is still
        /// DateTime.MinValue. The '/' in the format string is the culture's date separator, so the
        /// output follows the current culture.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dtCobrancaOuPeriodoText {
            get
            {
                if (_nrTipo == TipoDeRegraDeCobranca.ValorFixo)
                {
                    return dtInicioRegra.ToString("dd/MM/yyyy");
                }
                else
                {
                    string periodo = "De " + this.dtInicioRegra.ToString("dd/MM/yyyy");
                    if (dtFinalRegra != DateTime.MinValue)
                        periodo += " a " + dtFinalRegra.ToString("dd/MM/yyyy");
                    else
                        periodo += " em diante";
                    return periodo;
                }

            }
        }

        /// <summary>
        /// Auto-property with no initializer, so it is null until set, unlike the MinValue defaults
        /// of the other fields.
        /// </summary>
        public string dsDescricao { get; set; }

        public decimal vlLimite {
            get { return _vlLimite; }
            set { _vlLimite = value; }
        }

        public eFINRegraCobrancaTipoLimite nrTipoLimite {
            get { return _nrTipoLimite; }
            set { _nrTipoLimite = value; }
        }

        /// <summary>
        /// DataReference names cdMoedaLimite for this property, and nrMoedaLimiteCredito below does
        /// the same with cdMoedaLimiteCredito.
        /// </summary>
        [DataReference("cdMoedaLimite")]
        public Moeda nrMoedaLimite {
            get { return _nrMoedaLimite; }
            set { _nrMoedaLimite = value; }
        }

        public decimal vlLimiteCredito
        {
            get { return _vlLimiteCredito; }
            set { _vlLimiteCredito = value; }
        }

        [DataReference("cdMoedaLimiteCredito")]
        public Moeda nrMoedaLimiteCredito
        {
            get { return _nrMoedaLimiteCredito; }
            set { _nrMoedaLimiteCredito = value; }
        }

         /// <summary>
         /// Not copied by IFINMRegraCobrancaRel.GetRegraDeCobrancaBase, so flattened copies keep
         /// None here.
         /// </summary>
         public eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento nrDestinoHoras {
            get { return _nrDestinoHoras; }
            set { _nrDestinoHoras = value; }
        }

    }
}
