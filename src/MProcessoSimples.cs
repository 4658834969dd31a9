/*
 * Core process message declared against TProcesso, with left joins to the internal-process and
 * contract records. Its XmlInclude entries let the XML serializer accept the three listed
 * subclasses in its place. Most properties are pass-throughs whose fields start at int.MinValue or
 * None. Some are computed: dsNomeRito supplies a type-dependent default, dsOrder and dsObservacoes
 * never return null, and _hasSubProcessos inspects the child array. Formata obtains a customised
 * internal number from an MIntegracaoCustomizacaoNrProcesso and copies it into nrInterno when it
 * differs from nrInternoOriginal. The nested comparers sort processes by nrSequencia or by
 * dsOrder.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using TORMETO.LawOffice.Messages.Integracao;
using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoSimples), "cdProcesso", JoinType.LeftJoin, typeof(MProcessoInterno2), "cdProcessoInterno")]
    [Join(typeof(MProcessoSimples), "cdContrato", JoinType.LeftJoin, typeof(MCLIContratoBase), "cdContrato")]
    [XmlInclude(typeof(MProcessoSimplesAndamento))]
    [XmlInclude(typeof(MProcessoSimplesTraducao))]
    [XmlInclude(typeof(MProcessoSimplesTraducaoCompativel))]
    public class MProcessoSimples : MProcessoSimplesBase, IProcessoCustomizado, IMessage, ICloneable
    {
        #region HideMe
        /// <summary>
        /// int.MinValue is the unassigned marker for the integer fields in this region. _nrUF below
        /// starts at 0 instead.
        /// </summary>
        private int _cdProcessoPai = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _cdPasta = int.MinValue;
        private int _cdRito = int.MinValue;
        private RamosJudicial _nrTipo = RamosJudicial.None;
        private ClasseProcesso _nrClasse = ClasseProcesso.None;
        private SituacaoDoProcesso _nrSituacao = SituacaoDoProcesso.None;
        private int _nrSequencia = int.MinValue;
        private int _cdArea = int.MinValue;
        private int _cdContrato = int.MinValue;
        private eVinculoRegraCobranca _nrVinculoRegraCobranca = eVinculoRegraCobranca.None;
        private eVinculoRegraCobranca _nrVinculoRegraCobrancaDespesa = eVinculoRegraCobranca.None;
        #endregion

        /// <summary>
        /// These strings stay null until set. dsObservacoes and dsNomeRito substitute text for null
        /// in their getters; the other properties return null.
        /// </summary>
        private string _dsNivel, _dsNumeroExterno, _dsNomeRito, _dsTitulo, _dsObservacoes, _dsCodigoOriginal;
        private MDadosProcessoEncontrado[] _OndeFoiEncontrado = null;
        private MProcessoSimples[] _SubProcessosSimples = null;
        private string _dsProcInfoCustomizado, _dsNovoNroInterno;
        private string _dsCNJ, _dsUF, _dsCidade, _dsIBGECode;
        /// <summary>
        /// Starts at 0, not int.MinValue, so an unset nrUF reads the same as one set to 0.
        /// </summary>
        private int _nrUF;

        public eVinculoRegraCobranca nrVinculoRegraCobrancaDespesa
        {
            get { return this._nrVinculoRegraCobrancaDespesa; }
            set { this._nrVinculoRegraCobrancaDespesa = value; }
        }

        [ColumnAttributes("nrVinculoRegraCobranca", typeof(eVinculoRegraCobranca), false)]
        public eVinculoRegraCobranca nrVinculoRegraCobranca
        {
            get { return this._nrVinculoRegraCobranca; }
            set { this._nrVinculoRegraCobranca = value; }
        }

        [ColumnAttributes("cdContrato", typeof(int), false)]
        public int cdContrato { get { return _cdContrato; } set { _cdContrato = value; } }

        [ColumnAttributes("dsNivel", typeof(string), false)]
        public string dsNivel { get { return _dsNivel; } set { _dsNivel = value; } }

        /// <summary>
        /// Propriedade que armazena o valor de ordenacao do processo 
        /// </summary>
        [ColumnAttributes("nrSequencia", typeof(int), false)]
        public int nrSequencia { get { return _nrSequencia; } set { _nrSequencia = value; } }

        /// <summary>
        /// Guarda a ID para o processo Pai
        /// </summary>
        [ColumnAttributes("cdProcessoPai", typeof(int), false)]
        public int cdProcessoPai { get { return _cdProcessoPai; } set { _cdProcessoPai = value; } }

        /// <summary>
        /// Propriedade que armazena o código do cliente.
        /// </summary>
        [ColumnAttributes("cdCliente", typeof(int), false)]
        public int cdCliente { get { return _cdCliente; } set { _cdCliente = value; } }

        /// <summary>
        /// Propriedade que armazena o código da pasta.
        /// </summary>
        [ColumnAttributes("cdPasta", typeof(int), false)]
        public int cdPasta { get { return _cdPasta; } set { _cdPasta = value; } }

        /// <summary>
        /// Propriedade que armazena o código do rito.
        /// </summary>
        [ColumnAttributes("cdRito", typeof(int), false)]
        public int cdRito { get { return _cdRito; } set { _cdRito = value; } }

        /// <summary>
        /// Propriedade que armazena o tipo do processo. Consultivo, Judicial ou Administrativo.
        /// </summary>
        [ColumnAttributes("nrTipo", typeof(RamosJudicial), false)]
        public RamosJudicial nrTipo { get { return _nrTipo; } set { _nrTipo = value; } }

        [NoAutoDataLayerFill]
        public string nrTipoText
        {
            get
            {
                // Passes the enum member's name, e.g. "Consultivo", rather than its numeric value
                // to the translation lookup.
                return BindListObject.Translate(typeof(RamosJudicial), this.nrTipo.ToString());
            }
        }

        /// <summary>
        /// Propriedade que armazena o valor da classe do processo.
        /// </summary>
        [ColumnAttributes("nrClasse", typeof(ClasseProcesso), false)]
        public ClasseProcesso nrClasse { get { return _nrClasse; } set { _nrClasse = value; } }

        /// <summary>
        /// Propriedade que armazena o número externo do processo. Número do processo no Forum, Órgão Administrativo, etc.
        /// </summary>
        [ColumnAttributes("dsNumeroExterno", typeof(string), false)]
        public string dsNumeroExterno { get { return _dsNumeroExterno; } set { _dsNumeroExterno = value; } }

        /// <summary>
        /// Propriedade que armazena a situação do processo. Ativo, Arquivado.
        /// </summary>
        [ColumnAttributes("nrSituacao", typeof(SituacaoDoProcesso), false)]
        public SituacaoDoProcesso nrSituacao { get { return _nrSituacao; } set { _nrSituacao = value; } }

        [ColumnAttributes("dsNomeRito", typeof(string), false)]
        [DataReference(typeof(MProcesso), "dsNomeRito")]
        public string dsNomeRito
        {
            get
            {
                string ritoDefault = null;

                // Picks the same type-dependent default as
                // MProcessoLancamentoDeDespesa.dsNomeRito: "Interno", "Natureza não definida" for
                // the five listed types, or "Rito não definido" for the rest.
                if (this._nrTipo == RamosJudicial.InternoEscritorio)
                {
                    ritoDefault = "Interno";
                }
                else if(_nrTipo == RamosJudicial.Consultivo || _nrTipo == RamosJudicial.Contrato 
                    || _nrTipo == RamosJudicial.AnaliseDocumental || _nrTipo == RamosJudicial.Cobranca 
                    || _nrTipo == RamosJudicial.Societario)
                {
                    ritoDefault = "Natureza não definida";
                }
                else
                {
                    ritoDefault = "Rito não definido";
                }

                // An empty stored name also falls back to the default, not only null. Because the
                // setter stores whatever it receives, a written "" reads back as the default text.
                if (String.IsNullOrEmpty(_dsNomeRito))
                    return ritoDefault;

                return _dsNomeRito;
            }
            set
            {
                _dsNomeRito = value;
            }
        }

        /// <summary>
        /// Propriedade que armazena o título do processo.
        /// </summary>
        [ColumnAttributes("dsTitulo", typeof(string), false)]
        public string dsTitulo { get { return _dsTitulo; } set { _dsTitulo = value; } }

        /// <summary>
        /// propriedade que indica o nome do contrato do processo
        /// </summary>
        [ColumnAttributes("dsContrato", typeof(string), false)]
        [DataReference(typeof(MCLIContratoBase), "dsTitulo")]
        public string dsContrato { get; set; }

        /// <summary>
        /// propriedade que indica o número do contrato do processo
        /// </summary>
        [DataReference(typeof(MCLIContratoBase), "nrContrato")]
        public int nrNumeroContrato { get; set; }

        [NoAutoDataLayerFill]
        public string dsOrder
        {
            get
            {
                // Null becomes "" so that SortAscBy_dsOrder can call CompareTo on any instance.
                // All unformatted processes compare equal to each other.
                return this._dsNovoNroInterno == null ? "" : this._dsNovoNroInterno;
            }
        }

        /// <summary>
        /// Lista dos retornos do método OndeExisteNroProcesso
        /// </summary>
        [NoAutoDataLayerFill]
        public MDadosProcessoEncontrado[] OndeFoiEncontrado
        {
            get { return this._OndeFoiEncontrado; }
            set { this._OndeFoiEncontrado = value; }
        }

        /// <summary>
        /// Lista com os sub processos 
        /// </summary>
        [NoAutoDataLayerFill]
        public MProcessoSimples[] SubProcessos
        {
            get { return this._SubProcessosSimples; }
            set { this._SubProcessosSimples = value; }
        }

        [NoAutoDataLayerFill]
        public bool _hasSubProcessos
        {
            get
            {
                // True only for a non-null, non-empty array. A null SubProcessos and a zero-length
                // one both read false.
                return this._SubProcessosSimples != null && this._SubProcessosSimples.Length > 0;
            }
        }

        /// <summary>
        /// Propriedade que armazena o código da área do processo.
        /// </summary>
        [ColumnAttributes("cdArea", typeof(int), false)]
        public int cdArea { get { return _cdArea; } set { _cdArea = value; } }

        [ColumnAttributes("dsObservacoes", typeof(string), false)]
        public string dsObservacoes { get { return _dsObservacoes != null ? _dsObservacoes : ""; } set { _dsObservacoes = value; } }

        [ColumnAttributes("dsCodigoOriginal", typeof(string), false)]
        public string dsCodigoOriginal { get { return _dsCodigoOriginal; } set { _dsCodigoOriginal = value; } }

        public string dsCNJ { get { return _dsCNJ; } set { _dsCNJ = value; } }

        public string dsUF { get { return _dsUF; } set { _dsUF = value; } }

        public string dsCidade { get { return _dsCidade; } set { _dsCidade = value; } }

        public int nrUF { get { return _nrUF; } set { _nrUF = value; } }

        public string dsIBGECode { get { return this._dsIBGECode; } set { this._dsIBGECode = value; } }

        public class SortAscBy_nrSequencia : IComparer
        {
            #region IComparer Members
            public int Compare(object x, object y)
            {
                // Both arguments are cast, so null or an object of another type throws. Unset
                // sequences are int.MinValue, so they sort first.
                return ((MProcessoSimples)x).nrSequencia.CompareTo(((MProcessoSimples)y).nrSequencia);
            }
            #endregion
        }

        public class SortAscBy_dsOrder : IComparer
        {
            #region IComparer Members
            public int Compare(object x, object y)
            {

                // Uses the culture-sensitive string.CompareTo. Since dsOrder maps null to "",
                // unformatted processes sort ahead of formatted ones.
                return ((MProcessoSimples)x).dsOrder.CompareTo(((MProcessoSimples)y).dsOrder);
            }
            #endregion
        }

        /// <summary>
        /// Checks that nrInterno ends with nrSequencia padded to six digits. Sequence 42 gives
        /// "000042", so "ABC000042" matches. A null nrInterno counts as a match. A sequence wider
        /// than six digits is printed in full, and an unset int.MinValue prints as "-2147483648".
        /// </summary>
        public bool VerificaIgualdadeNroInternoESequencial()
        {
            if (this.nrInterno == null)
                return true;
            string s = string.Format("{0:000000}", this.nrSequencia);
            return this.nrInterno.EndsWith(s);
        }

        #region IProcessoCustomizado

        [NoAutoDataLayerFill]
        public string dsProcInfoCustomizado
        {
            get { return this._dsProcInfoCustomizado; }
            set { this._dsProcInfoCustomizado = value; }
        }

        [NoAutoDataLayerFill]
        public string dsNovoNroInterno
        {
            get { return this._dsNovoNroInterno; }
            set { this._dsNovoNroInterno = value; }
        }

        #endregion

        /// <summary>
        /// Método que chama o método FormataNumeroProcessoInterno da classe MIntegracaoCustomizacaoNrProcesso
        /// </summary>
        /// <param name="customizacao">Classe para Formatar o Número interno caso seja necessário realizar alguma customizacao</param>
        public void Formata(TORMETO.LawOffice.Messages.Integracao.MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            // The customisation receives nrInternoOriginal and this instance. nrInterno is
            // overwritten only when the result differs from nrInternoOriginal. An unchanged result
            // leaves nrInterno as it was, while dsNovoNroInterno still holds the result.
            this.dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(this.nrInternoOriginal, this);

            if (this.dsNovoNroInterno != this.nrInternoOriginal)
                this.nrInterno = this.dsNovoNroInterno;
        }

        public object Clone()
        {
            // MemberwiseClone is shallow: the copy shares the OndeFoiEncontrado and SubProcessos
            // arrays with this instance, so an element changed through one is seen through the
            // other.
            return this.MemberwiseClone();
        }

        public override string ToString()
        {
            // Unset codes print as -2147483648, and a null dsTitulo prints as empty text.
            return String.Format("cdProcesso: {0},cdContrato: {1}, cdCliente: {2}, dsTitulo: {3}", this.cdProcesso, this.cdContrato, this.cdCliente, this.dsTitulo);
        }
    }
}
