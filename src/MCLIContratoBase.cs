/*
 * Defines contract property bags whose only behaviour is a few computed text properties.
 * MCLIContratoBase holds the TCLIContrato columns plus linked arrays and note-model objects marked
 * NoAutoDataLayerFill. MCLIContrato adds columns read through declared joins to client, language
 * and billing company, and MCLIContratoModeloNota adds a note-model description. Unset ids and
 * dates start at MinValue and enums mostly at None. The text properties recompute from these
 * fields on every get, and no setter validates input, so properties can be set in any order.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System.ServiceModel;
using TORMETO.LawOffice.Messages.Modulo.FAT;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The join pairs MFATModeloNotaConfiguracaoBase.cdModeloNotaConfiguracao with
    /// MCLIContratoSimples.cdModeloNotaConfiguracao as a left join; XmlInclude registers
    /// MFATModeloNotaConfiguracaoBase with XmlSerializer so ModeloNotaHonorario and
    /// ModeloNotaDespesas can be written and read as XML.
    /// </summary>
    [Serializable]
    [JoinAttribute(typeof(MFATModeloNotaConfiguracaoBase), "cdModeloNotaConfiguracao", TORMETO.Framework.Data.JoinType.Left, typeof(MCLIContratoSimples), "cdModeloNotaConfiguracao")]
    [DefaultTableName("TCLIContrato")]
    [XmlInclude(typeof(MFATModeloNotaConfiguracaoBase))]
    public class MCLIContratoBase : IMessage
    {
        [PrimaryKey]
        [Identity]
        public int cdContrato
        {
            get { return this._cdContrato;}
            set { this._cdContrato = value;}
        }

        public bool inMesmosDestinatariosHonoDesp
        {
            get { return this._inMesmosDestinatariosHonoDesp; }
            set { this._inMesmosDestinatariosHonoDesp = value; }
        }

        /// <summary>
        /// Unlike the neighbouring boolean columns, this flag carries NoAutoDataLayerFill; its
        /// field defaults to false.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inLiberaEnvioEmailFaturamento
        {
            get { return this._inLiberaEnvioEmailFaturamento; }
            set { this._inLiberaEnvioEmailFaturamento = value; }
        }

        public int cdCliente
        {
            get { return this._cdCliente; }
            set { this._cdCliente = value;}
        }

        public int cdGrupoDeContratoParaFaturamento
        {
            get { return this._cdGrupoDeContratoParaFaturamento; }
            set { this._cdGrupoDeContratoParaFaturamento = value; }
        }

        public string dsTitulo
        {
            get { return this._dsTitulo;}
            set { this._dsTitulo = value;}
        }

        public string dsObservacao
        {
            get { return this._dsObservacao;}
            set { this._dsObservacao = value;}
        }

        /// <summary>
        /// DataReference names cdSituacaoContrato rather than the property name; the value is held
        /// as ContratoSituacao and starts at ContratoSituacao.None.
        /// </summary>
        [DataReference("cdSituacaoContrato")]
        public ContratoSituacao nrSituacaoContrato
        {
            get { return this._nrSituacaoContrato;}
            set { this._nrSituacaoContrato = value;}
        }

        [NoAutoDataLayerFill]
        public string nrSituacaoContratoText
        {

            // Passes the enum type and the member name from ToString to BindListObject.Translate,
            // so a new instance passes None; an undefined numeric value would pass its digits
            // instead.
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(ContratoSituacao), this._nrSituacaoContrato.ToString());}
        }

        public DateTime dtInicio
        {
            get { return this._dtInicio;}
            set { this._dtInicio = value;}
        }

        public DateTime dtPrevistaEncerramento
        {
            get { return this._dtPrevistaEncerramento ;}
            set { this._dtPrevistaEncerramento = value;}
        }

        public DateTime dtEncerramento
        {
            get { return this._dtEncerramento;}
            set { this._dtEncerramento = value;}
        }

        public int cdIdioma
        {
            get { return this._cdIdioma;}
            set { this._cdIdioma = value;}
        }

        public int cdEmpresaFaturamento
        {
            get { return this._cdEmpresaFaturamento;}
            set { this._cdEmpresaFaturamento = value;}
        }

        public int nrContrato
        {
            get { return this._nrContrato;}
            set { this._nrContrato = value;}    
        }

        public bool inMesmoRevisorHonoDesp
        {
            get { return this._inMesmoRevisorHonoDesp;}
            set { this._inMesmoRevisorHonoDesp = value;}
        }

        public bool inMesmoPagadorHonoDesp
        {
            get { return this._inMesmoPagadorHonoDesp;}
            set { this._inMesmoPagadorHonoDesp = value;}
        }

        public ContratoReembolsoKM nrReembolsoKM
        {
            get { return this._nrReembolsoKM; }
            set { this._nrReembolsoKM = value; }
        }

        [NoAutoDataLayerFill]
        public string nrReembolsoKMText
        {

            // Same scheme as nrSituacaoContratoText, applied to ContratoReembolsoKM; recomputed on
            // each read, so it always follows nrReembolsoKM.
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(ContratoReembolsoKM), this._nrReembolsoKM.ToString()); }
        }

        public int cdEscritorio
        {
            get { return this._cdEscritorio; }
            set { this._cdEscritorio = value; }
        }

        public TipoRegraAprovacaoLimiteDespesas nrLocalRegraDespesa
        {
            get { return this._nrLocalRegraDespesa; }
            set { this._nrLocalRegraDespesa = value; }
        }

        public Moeda cdMoedaVlFaturado
        {
            get { return this._cdMoedaVlFaturado; }
            set { this._cdMoedaVlFaturado = value; }
        }

        public decimal vlFaturadoPreLawoffice
        {
            get { return this._vlFaturadoPreLawoffice; }
            set { this._vlFaturadoPreLawoffice = value; }
        }

        public int cdFuncionarioResponsavel
        {
            get { return this._cdFuncionarioResponsavel; }
            set { this._cdFuncionarioResponsavel = value; }
        }

        /// <summary>
        /// These four members carry NoAutoDataLayerFill and start null; Pagadores, Revisores and
        /// LiberacoesLcto stay null until code assigns them, so readers must check for null before
        /// iterating.
        /// </summary>
        [NoAutoDataLayerFill]
        public MCLIContratoPagador[] Pagadores { get; set; }

        [NoAutoDataLayerFill]
        public MCLIContratoRevisor[] Revisores { get; set; }

        [NoAutoDataLayerFill]
        public MCLIContratoLiberacaoLctoBase[] LiberacoesLcto { get; set; }

        [NoAutoDataLayerFill]
        public MValorReembolsoKMRodado ValorReembolso { get; set; }

        [NoAutoDataLayerFill]
        public string dtEncerramentoText
        {
            get {
                // DateTime.MinValue is the default of dtEncerramento and means no closing date,
                // giving empty text; any other value uses format d, the current culture's short
                // date pattern, so the text changes with the thread culture.
                if (this.dtEncerramento == DateTime.MinValue)
                {
                    return string.Empty;
                }
                return this.dtEncerramento.ToString("d");
            }
        }

        [NoAutoDataLayerFill]
        public string dsContrato
        {
            // Joins nrContrato padded to at least four digits, a spaced hyphen and dsTitulo: 42
            // with Acme gives 0042 - Acme, 12345 keeps all five digits, and a null dsTitulo
            // concatenates as empty, giving 0042 - .
            get { return this.nrContrato.ToString("0000") + " - " + this.dsTitulo; }
        }

        /// <summary>
        /// Left-join key for MFATModeloNotaConfiguracaoBase per the class JoinAttribute; starts at
        /// int.MinValue.
        /// </summary>
        public int cdModeloNotaConfiguracao
        {
            get { return this._cdModeloNotaConfiguracao; }
            set {
                // Writes the field only when the incoming value differs; an equal value returns
                // early and leaves the field as it was.
                if (_cdModeloNotaConfiguracao == value)
                {
                    return;
                }
                this._cdModeloNotaConfiguracao = value;
            }
        }

        public int cdModeloNotaConfiguracaoDespesa
        {
            get { return this._cdModeloNotaConfiguracaoDespesa; }
            set
            {
                // Same early-return setter as cdModeloNotaConfiguracao for this separate id; the
                // class join names only cdModeloNotaConfiguracao, not this column.
                if (_cdModeloNotaConfiguracaoDespesa == value)
                {
                    return;
                }
                this._cdModeloNotaConfiguracaoDespesa = value;
            }
        }

        /// <summary>
        /// Both note-model references are typed MFATModeloNotaConfiguracaoBase, the type registered
        /// by XmlInclude; they start null, and MCLIContratoModeloNota reads
        /// dsModeloNotaConfiguracao from ModeloNotaHonorario when it is set.
        /// </summary>
        [NoAutoDataLayerFill]
        public MFATModeloNotaConfiguracaoBase ModeloNotaHonorario { get; set; }

        [NoAutoDataLayerFill]
        public MFATModeloNotaConfiguracaoBase ModeloNotaDespesas { get; set; }

        public eCLIVinculoRegraCobrancaDespesa nrVinculoRegraCobrancaDespesa
        {
            get { return this._nrVinculoRegraCobrancaDespesa; }
            set { this._nrVinculoRegraCobrancaDespesa = value; }
        }

        public eAlocacaoReceitasCustos nrFormaAlocacao
        {
            get { return this._nrFormaAlocacao; }
            set { this._nrFormaAlocacao = value; }
        }

        public DateTime dtLembreteEncerramento
        {
            get { return this._dtLembreteEncerramento; }
            set { this._dtLembreteEncerramento = value; }
        }
        public SituacaoLembrete nrSituacaoLembrete
        {
            get { return this._nrSituacaoLembrete; }
            set { this._nrSituacaoLembrete = value; }
        }

        public eVinculoRegraCobranca nrVinculoRegraCobranca
        {
            get { return this._nrVinculoRegraCobranca; }
            set { this._nrVinculoRegraCobranca = value; }
        }

        private string _dsTitulo;
        private string _dsObservacao;
        private bool _inMesmoRevisorHonoDesp;
        private bool _inMesmoPagadorHonoDesp;
        /// <summary>
        /// Integer ids and numbers start at int.MinValue, the same default used across these
        /// message classes.
        /// </summary>
        private int _cdContrato = int.MinValue;
        private int _cdCliente = int.MinValue;
        private ContratoSituacao _nrSituacaoContrato = ContratoSituacao.None;
        private DateTime _dtInicio = DateTime.MinValue;
        private DateTime _dtPrevistaEncerramento = DateTime.MinValue;
        private DateTime _dtEncerramento = DateTime.MinValue;
        private int _cdIdioma = int.MinValue;
        private int _cdEmpresaFaturamento = int.MinValue;
        private int _nrContrato = int.MinValue;
        private ContratoReembolsoKM _nrReembolsoKM = ContratoReembolsoKM.None;
        private int _cdEscritorio = int.MinValue;
        private TipoRegraAprovacaoLimiteDespesas _nrLocalRegraDespesa = TipoRegraAprovacaoLimiteDespesas.None;
        /// <summary>
        /// Currency is the one enum field not defaulting to None: a new instance reports Moeda.Real
        /// until assigned.
        /// </summary>
        private Moeda _cdMoedaVlFaturado = Moeda.Real;
        /// <summary>
        /// Starts at decimal.MinValue rather than zero, so an assigned zero differs from the
        /// default.
        /// </summary>
        private decimal _vlFaturadoPreLawoffice = decimal.MinValue;
        private int _cdFuncionarioResponsavel = int.MinValue;
        private int _cdModeloNotaConfiguracao = int.MinValue;
        private int _cdModeloNotaConfiguracaoDespesa = int.MinValue;
        private eVinculoRegraCobranca _nrVinculoRegraCobranca = eVinculoRegraCobranca.None;
        private eCLIVinculoRegraCobrancaDespesa _nrVinculoRegraCobrancaDespesa = eCLIVinculoRegraCobrancaDespesa.None;
        private eAlocacaoReceitasCustos _nrFormaAlocacao = eAlocacaoReceitasCustos.None;
        private DateTime _dtLembreteEncerramento = DateTime.MinValue;
        private SituacaoLembrete _nrSituacaoLembrete = SituacaoLembrete.None;
        private int _cdGrupoDeContratoParaFaturamento = int.MinValue;
        private bool _inMesmosDestinatariosHonoDesp = false;
        private bool _inLiberaEnvioEmailFaturamento = false;
    }

    /// <summary>
    /// Declares three joins: inner to MCliente on cdCliente, inner to MIdioma on cdIdioma, and left
    /// to MVADMEmpresa from cdEmpresaFaturamento to cdEmpresa; the DataReference properties below
    /// read from those joined types.
    /// </summary>
    [Serializable]
    [JoinAttribute(typeof(MCLIContrato), "cdEmpresaFaturamento", TORMETO.Framework.Data.JoinType.Left, typeof(MVADMEmpresa), "cdEmpresa")]
    [JoinAttribute(typeof(MCLIContrato), "cdCliente", TORMETO.Framework.Data.JoinType.Inner, typeof(MCliente), "cdCliente")]
    [JoinAttribute(typeof(MCLIContrato), "cdIdioma", TORMETO.Framework.Data.JoinType.Inner, typeof(MIdioma), "cdIdioma")]
    public class MCLIContrato : MCLIContratoBase
    {
        private string _dsCliente;
        private string _dsIdioma;
        private int _nrCliente;
        private MDestinatario[] _destinatarios;

        /// <summary>
        /// destinatarios and the two comma text properties are plain auto-properties marked
        /// NoAutoDataLayerFill; nothing here builds the strings from Revisores or other arrays, so
        /// they hold whatever a caller assigns.
        /// </summary>
        [NoAutoDataLayerFill]
        public MDestinatario[] destinatarios { get; set; }

        [NoAutoDataLayerFill]
        public string dsRevisoresSeparadosPorVirgulas { get; set; }

        [NoAutoDataLayerFill]
        public string dsRegrasAtivasSeparadosPorVirgulas { get; set; }

        /// <summary>
        /// Reads MCliente.dsNome through the inner join on cdCliente and exposes it as dsCliente.
        /// </summary>
        [DataReference(typeof(MCliente), "dsNome")]
        public string dsCliente
        {
            get { return _dsCliente; } 
            set { _dsCliente = value; }
        }

        [DataReference(typeof(MCliente), "nrCliente")]
        public int nrCliente
        {
            get { return _nrCliente; } 
            set { _nrCliente = value; }
        }

        /// <summary>
        /// Takes dsMatrizFilial from MVADMEmpresa over the left join on cdEmpresaFaturamento; as an
        /// auto-property with no initializer it starts null.
        /// </summary>
        [DataReference(typeof(MVADMEmpresa), "dsMatrizFilial")]
        public string dsEmpresaFaturamento { get; set; }

        [DataReference(typeof(MIdioma), "dsIdioma")]
        public string dsIdioma
        {
            get { return _dsIdioma; } 
            set { _dsIdioma = value; }
        }


        [NoAutoDataLayerFill]
        public string dsAlocacaoCaso { get; set; }

        [NoAutoDataLayerFill]
        public string nrFormaAlocacaoText
        {
            get
            {
                // Translates nrFormaAlocacao, inherited from MCLIContratoBase, by enum type and
                // member name, matching nrSituacaoContratoText; a new instance passes None.
                return BindListObject.Translate(typeof(eAlocacaoReceitasCustos), this.nrFormaAlocacao.ToString());
            }
        }

    }
    
    /// <summary>
    /// Repeats the left join and the TCLIContrato table name from MCLIContratoBase on this subclass
    /// and adds one description field for the note model.
    /// </summary>
    [Serializable]
    [JoinAttribute(typeof(MFATModeloNotaConfiguracaoBase), "cdModeloNotaConfiguracao", TORMETO.Framework.Data.JoinType.Left, typeof(MCLIContratoSimples), "cdModeloNotaConfiguracao")]
    [DefaultTableName("TCLIContrato")]
    public class MCLIContratoModeloNota : MCLIContrato
    {
        /// <summary>
        /// Fallback storage for dsModeloNotaConfiguracao, read only while ModeloNotaHonorario is
        /// null.
        /// </summary>
        private string _dsModeloNotaConfiguracao;
        [NoAutoDataLayerFill]
        public string dsModeloNotaConfiguracao 
        { 
            // The getter reads through ModeloNotaHonorario when that reference was loaded, and
            // otherwise returns the value stored by the setter.
            get { return ModeloNotaHonorario != null ? ModeloNotaHonorario.dsModeloNotaConfiguracao : _dsModeloNotaConfiguracao; }
            // Assigning stores the value even when ModeloNotaHonorario is set, but the getter
            // ignores it then; setting ModeloNotaHonorario back to null makes the stored value
            // visible again.
            set { _dsModeloNotaConfiguracao = value; }
        }
    }
}
