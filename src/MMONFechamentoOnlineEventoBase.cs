/*
 * A data message for one row of table TMONFechamentoOnline, carrying its own columns plus process,
 * area, billing rule and client values taken from the joined tables. int.MinValue,
 * Decimal.MinValue, DateTime.MinValue and null serve as "no value" markers, and Formata relies on
 * that for cdProcesso. Formata computes a replacement internal number once and stores it in
 * dsNovoNroInterno, which the nrInterno getter then prefers. Setting Selecionado raises
 * MensagemSelecionada. Each xxxSpecified property returns the single shared flag _performanceOff,
 * so serialization of the optional members is switched on or off together.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.ServiceModel.Web;
	using Messages;
	using TORMETO.Framework;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
	using TORMETO.Framework.Windows.Forms;
    using Newtonsoft.Json;

    /// <summary>
    /// The joins declare how related rows are reached. The process, billing rule, area (through the
    /// process) and process group (through the billing rule) are inner joins, so a row missing any
    /// of them drops out. The client is a left join, so rows without a matching client still load,
    /// leaving the client-derived values at their defaults. XmlRoot renames the root element to
    /// MFEB.
    /// </summary>
    [Serializable]
	[DefaultTableName("TMONFechamentoOnline")]
	[Join(typeof(MMONFechamentoOnline), "cdProcesso", JoinType.Inner, typeof(MProcesso), "cdProcesso")]
    [Join(typeof(MMONFechamentoOnline), "cdRegraDeCobranca", JoinType.Inner, typeof(MRegraDeCobranca), "cdRegraDeCobranca")]
    [Join(typeof(MProcesso), "cdArea", JoinType.Inner, typeof(MArea), "cdArea")]
	[Join(typeof(MMONFechamentoOnline), "cdCliente", JoinType.Left, typeof(MCliente), "cdCliente")]
    [Join(typeof(MRegraDeCobranca), "cdGrupoDeProcessosParaCobranca", JoinType.Inner, typeof(MGrupoDeProcessosParaCobrancaSimples), "cdGrupoDeProcessosParaCobranca")]
	[XmlRootAttribute(ElementName = "MFEB")]
    public class MMONFechamentoOnlineEventoBase : IMessage , IProcessoCustomizado, System.ICloneable
    {
        #region Propriedades
        /// <summary>
        /// Raised from the Selecionado setter on every assignment, even when the value does not
        /// change. The message is passed as both arguments.
        /// </summary>
        public event CheckedMessageHandler MensagemSelecionada;

        private bool _Selecionado = false;

        /// <summary>
        /// Identity primary key, starting at int.MinValue until a value is assigned.
        /// </summary>
        private int _cdFechamentoOnLine = int.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdFechamentoOnLine
        {
            get { return _cdFechamentoOnLine; }
            set { _cdFechamentoOnLine = value; }
        }

        private int _cdCliente = int.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private int _cdProcesso = int.MinValue;
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        private decimal _vlValor = Decimal.MinValue;
        public decimal vlValor
        {
            get { return _vlValor; }
            set { _vlValor = value; }
        }

        private int _cdFechamentoCliente = int.MinValue;
        public int cdFechamentoCliente
        {
            get { return _cdFechamentoCliente; }
            set { _cdFechamentoCliente = value; }
        }

        private DateTime _dtInicioValor = DateTime.MinValue;
        public DateTime dtInicioValor
        {
            get { return _dtInicioValor; }
            set { _dtInicioValor = value; }
        }

        /// <summary>
        /// Defaults to Real rather than a None member, so an unset currency reads as Real.
        /// </summary>
        private Moeda _nrMoeda = Moeda.Real;
        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        private TipoDeFechamentoOnline _nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.None;
        public TipoDeFechamentoOnline nrTipoDeFechamentoOnline
        {
            get { return _nrTipoDeFechamentoOnline; }
            set { _nrTipoDeFechamentoOnline = value; }
        }

        private TipoDeFechamentoAuxiliar _nrTipoDeFechamentoAuxiliar = TipoDeFechamentoAuxiliar.None;
        public TipoDeFechamentoAuxiliar nrTipoDeFechamentoAuxiliar
        {
            get { return _nrTipoDeFechamentoAuxiliar; }
            set { _nrTipoDeFechamentoAuxiliar = value; }
        }

        private int _cdFechamentoBase = int.MinValue;
        public int cdFechamentoBase
        {
            get { return _cdFechamentoBase; }
            set { _cdFechamentoBase = value; }
        }

        private string _nrInterno = null;
        /// <summary>
        /// Ties the property to the nrInterno column of MProcesso, reached through the class-level
        /// join on cdProcesso.
        /// </summary>
        [DataReference(typeof(MProcesso), "nrInterno")]
        public string nrInterno
        {
            // Returns the formatted number once dsNovoNroInterno is set, otherwise the loaded one.
            // The setter only writes the raw field, so assigning here has no visible effect while
            // a formatted number exists.
            get { return dsNovoNroInterno ?? _nrInterno; }
            set { _nrInterno = value; }
        }

        private int _nrSequencia = int.MinValue;
        [DataReference(typeof(MProcesso), "nrSequencia")]
        public int nrSequencia
        {
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }

        private string _dsTitulo = null;
        [DataReference(typeof(MProcesso), "dsTitulo")]
        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        private int _cdAreaProcesso = int.MinValue;
        /// <summary>
        /// MProcesso.cdArea is also the join key that brings in MArea, whose dsNome fills
        /// dsAreaProcesso.
        /// </summary>
        [DataReference(typeof(MProcesso), "cdArea")]
        public int cdAreaProcesso
        {
            get { return _cdAreaProcesso; }
            set { _cdAreaProcesso = value; }
        }

        private string _dsAreaProcesso = null;
        [DataReference(typeof(MArea), "dsNome")]
        public string dsAreaProcesso
        {
            get { return _dsAreaProcesso; }
            set { _dsAreaProcesso = value; }
        }

        private TipoDeRegraDeCobranca _nrTipoDeRegraDeCobranca = TipoDeRegraDeCobranca.None;
        [DataReference(typeof(MRegraDeCobranca), "nrTipo")]
        public TipoDeRegraDeCobranca nrTipoDeRegraDeCobranca
        {
            get { return _nrTipoDeRegraDeCobranca; }
            set { _nrTipoDeRegraDeCobranca = value; }
        }

        private int _cdClienteRegraDeCobranca = int.MinValue;
        /// <summary>
        /// This is the client on the billing rule, separate from the row's own cdCliente, which
        /// comes through the left join.
        /// </summary>
        [DataReference(typeof(MRegraDeCobranca), "cdCliente")]
        public int cdClienteRegraDeCobranca
        {
            get { return _cdClienteRegraDeCobranca; }
            set { _cdClienteRegraDeCobranca = value; }
        }

        private int _cdGrupoDeProcessosParaCobranca = int.MinValue;
        /// <summary>
        /// Also the join key to MGrupoDeProcessosParaCobrancaSimples declared on the class.
        /// </summary>
        [DataReference(typeof(MRegraDeCobranca), "cdGrupoDeProcessosParaCobranca")]
        public int cdGrupoDeProcessosParaCobranca
        {
            get { return _cdGrupoDeProcessosParaCobranca; }
            set { _cdGrupoDeProcessosParaCobranca = value; }
        }

        private int _cdRegraDeCobranca = int.MinValue;
        [DataReference(typeof(MRegraDeCobranca), "cdRegraDeCobranca")]
        public int cdRegraDeCobranca
        {
            get { return _cdRegraDeCobranca; }
            set { _cdRegraDeCobranca = value; }
        }

        #region Processo Customizado
        private string _dsProcInfoCustomizado = null;
        /// <summary>
        /// Excluded from automatic loading, so it stays null until other code sets it.
        /// LimpaProcInfoCustomizado resets it to null.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsProcInfoCustomizado
        {
            get { return _dsProcInfoCustomizado; }
            set { _dsProcInfoCustomizado = value; }
        }

        private string _dsNomeRito = null;
        /// <summary>
        /// The property name differs from the column; the mapping follows the attribute's column
        /// name dsNomeRito.
        /// </summary>
        [DataReference(typeof(MProcesso), "dsNomeRito")]
        public string dsNomeRitoProcesso
        {
            get { return _dsNomeRito; }
            set { _dsNomeRito = value; }
        }

        private string _dsNumeroExterno = null;
        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsNumeroProcessoExterno
        {
            get { return _dsNumeroExterno; }
            set { _dsNumeroExterno = value; }
        }

        private RamosJudicial _nrTipoProcesso = RamosJudicial.None;
        [DataReference(typeof(MProcesso), "nrTipo")]
        public RamosJudicial nrTipoProcesso
        {
            get { return _nrTipoProcesso; }
            set { _nrTipoProcesso = value; }
        }

        [NoAutoDataLayerFill]
        public string nrTipoProcessoText
        {
            // Computed on every read from the enum member name, so it always follows the current
            // nrTipoProcesso.
            get { return BindListObject.Translate(typeof(RamosJudicial), nrTipoProcesso.ToString()); }
        }

        #endregion

        /// <summary>
        /// Define se o evento foi selecionado para execução
        /// </summary>
        [NoAutoDataLayerFill]
        public bool Selecionado
        {
            get { return _Selecionado; }
            set
            {
                // Handlers run before the assignment, so during the callback Selecionado still
                // holds the old value. For example, setting true on an unselected message shows
                // handlers false.
                if (MensagemSelecionada != null)
                    MensagemSelecionada(this, this);

                _Selecionado = value;
            }
        }

        [NoAutoDataLayerFill]
        public string nrMoedaText
        {
            // Reads the backing field directly; translates the enum member name just as
            // nrTipoProcessoText does.
            get { return BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString()); }
        }

        private string _dsNovoNroInterno = null;

        /// <summary>
        /// Returns true when the internal number is null. Otherwise it checks that the number ends
        /// with the sequence zero-padded to six digits: nrSequencia 42 gives "000042", so
        /// "AB000042" passes and "AB00042" fails. A sequence of more than six digits is written in
        /// full. Because it reads the nrInterno property, after Formata it tests the formatted
        /// number, not the loaded one.
        /// </summary>
        public bool VerificaIgualdadeNroInternoESequencial()
        {
            if (nrInterno == null)
                return true;

            return this.nrInterno.EndsWith(string.Format("{0:000000}", this.nrSequencia));
        }

        [NoAutoDataLayerFill]
        public string dsNovoNroInterno
        {
            get { return _dsNovoNroInterno; }
            set { _dsNovoNroInterno = value; }
        }

        #endregion

        /// <summary>
        /// Runs only when a process code is set and no formatted number exists yet. At that point
        /// nrInterno still yields the raw value, which is passed with this message to the
        /// customization. Later calls do nothing unless dsNovoNroInterno is reset to null. If the
        /// customization returns null, the getter keeps the raw number and a later call tries
        /// again.
        /// </summary>
        public void Formata(Integracao.MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            if (this.cdProcesso != int.MinValue && _dsNovoNroInterno == null)
            {
                this._dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(this.nrInterno, this);
            }
        }

        public static void LimpaProcInfoCustomizado(params MMONFechamentoOnlineEventoBase[] eventos)
        {
            // Treats a null or empty argument list as nothing to clear.
            if (eventos == null || eventos.Length == 0) 
                return;
            for (int i = 0; i < eventos.Length; i++)
                eventos[i].dsProcInfoCustomizado = null;
        }

        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. The clone shares string and other reference
            // values and the MensagemSelecionada delegate, so its selection changes notify the
            // same handlers. It also keeps any formatted dsNovoNroInterno.
            return this.MemberwiseClone() as MMONFechamentoOnlineEventoBase;
        }

        #endregion

        #region Specified

        /// <summary>
        /// Shared by every xxxSpecified getter and true by default. Under the XmlSerializer
        /// convention of a bool named after a member plus Specified, true lets the member be
        /// written. Being protected, a derived class can set it false to suppress all these members
        /// together.
        /// </summary>
        protected bool _performanceOff = true;

        /// <summary>
        /// The Specified flags are marked XmlIgnore and NoAutoDataLayerFill so they are neither
        /// serialized nor loaded as columns themselves. This one and the next two have no setter.
        /// </summary>
        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool cdFechamentoOnLineSpecified
        {
            get { return _performanceOff; }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool cdClienteSpecified
        {
            get { return _performanceOff; }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool cdProcessoSpecified
        {
            get { return _performanceOff; }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool vlValorSpecified
        {
            get { return _performanceOff; }
            // The empty setters from here on discard any assigned value, so each flag keeps
            // following _performanceOff after deserialization.
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool cdFechamentoClienteSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool dtInicioValorSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool nrMoedaSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool nrTipoDeFechamentoOnlineSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool nrTipoDeFechamentoAuxiliarSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool cdFechamentoBaseSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool nrInternoSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool nrSequenciaSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool dsTituloSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool cdAreaProcessoSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool dsAreaProcessoSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool nrTipoDeRegraDeCobrancaSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool cdClienteRegraDeCobrancaSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool cdGrupoDeProcessosParaCobrancaSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool cdRegraDeCobrancaSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool dsNomeRitoProcessoSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool dsNumeroProcessoExternoSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool nrTipoProcessoSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool SelecionadoSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool dsProcInfoCustomizadoSpecified
        {
            get { return _performanceOff; }
            set { }
        }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public bool dsNovoNroInternoSpecified
        {
            // Covers dsNovoNroInterno, so a formatted number set by Formata is written along with
            // the raw nrInterno value.
            get { return _performanceOff; }
            set { }
        }

        #endregion
    }
}
