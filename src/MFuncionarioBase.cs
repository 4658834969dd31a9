/*
 * Extends MFuncionarioSimples with employment data for TFuncionario: admission and dismissal
 * dates, category columns pulled from MCategoria through an inner join on cdCategoria,
 * access-account and admin values, and a Compromissos array. The dtDemissao setter keeps a private
 * active flag in step with the stored date, and nrSituacao reports that flag. Dismissal status is
 * therefore derived from dtDemissao rather than set on its own. Read-only text properties format
 * dates and enum values for display.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// The inner join on cdCategoria to MCategoria means a row whose category has no MCategoria
	/// match is left out by that join. XmlInclude registers MFuncionario so XmlSerializer accepts
	/// it where this type is declared.
	/// </summary>
	[Serializable]
	[DefaultTableName("TFuncionario")]
	[Join(typeof(MFuncionarioBase), "cdCategoria", JoinType.InnerJoin, typeof(MCategoria), "cdCategoria")]
    [XmlInclude(typeof(MFuncionario))]
	public class MFuncionarioBase : MFuncionarioSimples
	{
		protected int _cdContaDeAcesso = int.MinValue;
		private DateTime _dtDemissao = DateTime.MinValue;
		private DateTime _dtAdmissao = DateTime.MinValue;
		protected int _cdCategoria = int.MinValue;
		/// <summary>
		/// _nrSituacao backs nrSituacaoDaCategoria, the category's situation. The nrSituacao
		/// property below reports the employee's status from _ativo and does not read this field.
		/// </summary>
		protected SituacaoDaCategoria _nrSituacao = SituacaoDaCategoria.None;
		protected string _dsCategoria = null;
		private MCompromisso[] _Compromissos;
        private string _dsCargo = null;
        private bool _flAdmin = false;
        /// <summary>
        /// Only the dtDemissao setter changes this flag. A record whose dtDemissao is never
        /// assigned keeps true and reports Ativo.
        /// </summary>
        private bool _ativo = true;
	    private int _nrUsuarioCopia = int.MinValue;
        private string _dsNomeDasAreas;
        private VinculoEmpregaticio _nrVinculoEmpregaticio = VinculoEmpregaticio.None;
        /// <summary>
        /// Defaults to AlocacaoDebitoOrigem.Processo, not None as the other enum fields here do.
        /// </summary>
        private AlocacaoDebitoOrigem _nrNivelSolicitacaoAdiantamento = AlocacaoDebitoOrigem.Processo;
        private eAlocacaoAreaTipo _nrAlocacaoAreaTipo = eAlocacaoAreaTipo.None;
        private string _dsUsuarioImpressao = null;

        public string dsUsuarioImpressao
		{
            get { return _dsUsuarioImpressao; }
            set { _dsUsuarioImpressao = value; }
		}
        
        public int nrUsuarioCopia
        {
            get { return _nrUsuarioCopia; }
            set { _nrUsuarioCopia = value; }
        }

        public VinculoEmpregaticio nrVinculoEmpregaticio
        {
            get { return _nrVinculoEmpregaticio; }
            set { _nrVinculoEmpregaticio = value; }
        }

        public AlocacaoDebitoOrigem nrNivelSolicitacaoAdiantamento
        {
            get { return _nrNivelSolicitacaoAdiantamento; }
            set { _nrNivelSolicitacaoAdiantamento = value; }
        }

        [NoAutoDataLayerFill]
        public string nrNivelSolicitacaoAdiantamentoText
        {
            get { return BindListObject.Translate(typeof(AlocacaoDebitoOrigem), _nrNivelSolicitacaoAdiantamento.ToString()); }
        }

        /// <summary>
        /// Appends " (ADMIN)" when flAdmin is set, so a name X shows as "X (ADMIN)". With a null
        /// dsNome and flAdmin set, the concatenation gives " (ADMIN)" alone.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNomeComAdmin
        {
            get { return flAdmin ? dsNome + " (ADMIN)" : dsNome; }
        }

        public DateTime dtDemissao
        {
            get { return this._dtDemissao; }
            set
            {
                this._dtDemissao = value;
                // Runs after the store and reads the value back, so the flag follows the new
                // value. Assigning DateTime.MinValue makes the record active again, and any other
                // date marks it inactive.
                this._ativo = (this.dtDemissao == DateTime.MinValue);
            }
        }

        public eAlocacaoAreaTipo nrAlocacaoAreaTipo
        {
            get { return _nrAlocacaoAreaTipo; }
            set { _nrAlocacaoAreaTipo = value; }
        }

        /// <summary>
        /// Gives an empty string for the unset DateTime.MinValue. Otherwise it formats day, month
        /// and four-digit year, with "/" replaced by the current culture's date separator.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dtDemissaoText
        {
            get { return (this._dtDemissao != DateTime.MinValue) ? this._dtDemissao.ToString("dd/MM/yyyy") : ""; }
        }

        public bool flAdmin
        {
            get { return this._flAdmin; }
            set { this._flAdmin = value; }
        }

        /// <summary>
        /// Read-only and computed only from _ativo. With no setter here, change dtDemissao to
        /// change the result.
        /// </summary>
        [NoAutoDataLayerFill]
        public SituacaoDoFuncionario nrSituacao
        {
            get { return (this._ativo) ? SituacaoDoFuncionario.Ativo : SituacaoDoFuncionario.Inativo; }
        }

        [DataReference(typeof(MContaDeAcesso))]
		public int cdContaDeAcesso
		{
            get{ return this._cdContaDeAcesso; }
			set{ this._cdContaDeAcesso = value; }
		}

		/// <summary>
		/// Both category properties are tied by DataReference to MCategoria columns, dsNome and
		/// nrSituacao, through the cdCategoria join on the class.
		/// </summary>
		[DataReference(typeof(MCategoria), "dsNome")]
		public string dsCategoria
		{
            get{ return this._dsCategoria; }
			set{ this._dsCategoria = value; }
		}

		[DataReference(typeof(MCategoria), "nrSituacao")]
		public SituacaoDaCategoria nrSituacaoDaCategoria
		{
            get{ return this._nrSituacao; }
			set{ this._nrSituacao = value; }
		}

        public DateTime dtAdmissao
		{
            get{ return this._dtAdmissao; }
			set{ this._dtAdmissao = value; }
		}

        /// <summary>
        /// Has no DateTime.MinValue check, unlike dtDemissaoText, so an unset admission date is
        /// formatted as the minimum date instead of an empty string.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dtAdmissaoText
        {
            get { return this._dtAdmissao.ToString("dd/MM/yyyy"); }
        }

		public int cdCategoria
		{
            get{ return this._cdCategoria; }
			set{ this._cdCategoria = value; }
		}

        public string dsCargo
        {
            get { return this._dsCargo; }
            set { this._dsCargo = value; }
        }

        [NoAutoDataLayerFill]
        public string dsNomeDasAreas
        {
            get { return this._dsNomeDasAreas; }
            set { this._dsNomeDasAreas = value; }
        }
        
		[NoAutoDataLayerFill]
		public MCompromisso[] Compromissos
		{
            get{ return this._Compromissos; }
			set{ this._Compromissos = value; }
		}

		/// <summary>
		/// False for a null or an empty Compromissos array.
		/// </summary>
		public bool _hasCompromissos
		{
			get{ return ((this._Compromissos != null) && (this._Compromissos.Length > 0)); }
		}
	}
}
