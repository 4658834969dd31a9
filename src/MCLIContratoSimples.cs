/*
 * Defines a lighter contract type under the same table name, TCLIContrato, holding the scalar
 * columns without MCLIContratoBase's linked arrays or note-model objects. Values are plain fields
 * with MinValue and None defaults, and the computed text properties are derived on each read. It
 * shares no code with MCLIContratoBase, so a change to one is not seen by the other.
 * MCLIContratoBase's join attribute names this type as its right side.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TCLIContrato")]
    public class MCLIContratoSimples : IMessage
    {
        /// <summary>
        /// Primary key with Identity like MCLIContratoBase.cdContrato; here it also feeds
        /// dsContrato.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdContrato
        {
            get { return this._cdContrato; }
            set { this._cdContrato = value; }
        }

        public int cdCliente
        {
            get { return this._cdCliente; }
            set { this._cdCliente = value; }
        }

        public string dsTitulo
        {
            get { return this._dsTitulo; }
            set { this._dsTitulo = value; }
        }

        public string dsObservacao
        {
            get { return this._dsObservacao; }
            set { this._dsObservacao = value; }
        }

        /// <summary>
        /// Same DataReference to cdSituacaoContrato and the same None default as in
        /// MCLIContratoBase.
        /// </summary>
        [DataReference("cdSituacaoContrato")]
        public ContratoSituacao nrSituacaoContrato
        {
            get { return this._nrSituacaoContrato; }
            set { this._nrSituacaoContrato = value; }
        }

        [NoAutoDataLayerFill]
        public string nrSituacaoContratoText
        {

            // Computed on every read from the enum type and member name, so it tracks
            // nrSituacaoContrato; Translate receives None for a new instance.
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(ContratoSituacao), this._nrSituacaoContrato.ToString()); }
        }

        public DateTime dtInicio
        {
            get { return this._dtInicio; }
            set { this._dtInicio = value; }
        }

        public DateTime dtPrevistaEncerramento
        {
            get { return this._dtPrevistaEncerramento; }
            set { this._dtPrevistaEncerramento = value; }
        }

        public DateTime dtEncerramento
        {
            get { return this._dtEncerramento;}
            set { this._dtEncerramento = value;}
        }

        public int cdIdioma
        {
            get { return this._cdIdioma; }
            set { this._cdIdioma = value; }
        }

        public int cdEmpresaFaturamento
        {
            get { return this._cdEmpresaFaturamento; }
            set { this._cdEmpresaFaturamento = value;}
        }

        public int nrContrato
        {
            get { return this._nrContrato; }
            set { this._nrContrato = value; }
        }

        public bool inMesmoRevisorHonoDesp
        {
            get { return this._inMesmoRevisorHonoDesp; }
            set { this._inMesmoRevisorHonoDesp = value; }
        }

        public bool inMesmoPagadorHonoDesp
        {
            get { return this._inMesmoPagadorHonoDesp; }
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

            // Same scheme for ContratoReembolsoKM, starting from ContratoReembolsoKM.None.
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
        /// Of the rule enums in MCLIContratoBase, only this one is repeated here;
        /// nrVinculoRegraCobranca and nrFormaAlocacao have no counterpart in this type.
        /// </summary>
        public eCLIVinculoRegraCobrancaDespesa nrVinculoRegraCobrancaDespesa
        {
            get { return this._nrVinculoRegraCobrancaDespesa; }
            set { this._nrVinculoRegraCobrancaDespesa = value; }
        } 

        [NoAutoDataLayerFill]
        public string dtEncerramentoText
        {
            get
            {
                // Empty text for the DateTime.MinValue default; otherwise format d, the current
                // culture's short date pattern.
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
            // Unlike MCLIContratoBase.dsContrato, this pads cdContrato, not nrContrato, and to
            // three digits: cdContrato 5 with dsTitulo Acme gives 005 - Acme, while 1234 prints
            // all four digits.
            get { return this.cdContrato.ToString("000") + " - " + this.dsTitulo; }
        }

        /// <summary>
        /// Named by MCLIContratoBase's join as the right-side column for
        /// MFATModeloNotaConfiguracaoBase; starts at int.MinValue.
        /// </summary>
        public int cdModeloNotaConfiguracao
        {
            get { return this._cdModeloNotaConfiguracao; }
            set
            {
                // Stores only when the value differs; an equal value returns without writing.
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
                // Same unchanged-value early return for the second note-model id.
                if (_cdModeloNotaConfiguracaoDespesa == value)
                {
                    return;
                }
                this._cdModeloNotaConfiguracaoDespesa = value;
            }
        }


        /// <summary>
        /// Fields without initializers start at null or false.
        /// </summary>
        private string _dsTitulo;
        private string _dsObservacao;
        private bool _inMesmoRevisorHonoDesp;
        private bool _inMesmoPagadorHonoDesp;
        private int _cdGrupoDeContratoParaFaturamento;
        private bool _inMesmosDestinatariosHonoDesp;
        private bool _liberaEnvioEmailFaturamento;
        /// <summary>
        /// Ids and counts default to int.MinValue and dates to DateTime.MinValue, matching
        /// MCLIContratoBase, so both types start from the same state.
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
        /// Currency defaults to Moeda.Real rather than None, and the amount to decimal.MinValue, so
        /// an assigned zero differs from the default.
        /// </summary>
        private Moeda _cdMoedaVlFaturado = Moeda.Real;
        private decimal _vlFaturadoPreLawoffice = decimal.MinValue;
        private int _cdFuncionarioResponsavel = int.MinValue;
        private int _cdModeloNotaConfiguracao = int.MinValue;
        private int _cdModeloNotaConfiguracaoDespesa = int.MinValue;
        private eCLIVinculoRegraCobrancaDespesa _nrVinculoRegraCobrancaDespesa = eCLIVinculoRegraCobrancaDespesa.None;
    }
}
