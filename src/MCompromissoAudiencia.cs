/*
 * Holds one agenda item linked to a process: its own columns, values named through the class-level
 * Join and DataReference attributes (responsible employees, court, process, client, area), and
 * display values computed here. Unset integer codes and dates carry Int32.MinValue and
 * DateTime.MinValue, and Formata and dtHoraAudiencia test for those markers. Process-number
 * display passes through dsNovoNroInterno: once Formata or a caller stores a customized number
 * there, nrInternoProcesso and dsNumeroExternoInterno return it instead of the loaded number.
 * Assigning Polos rebuilds the comma-separated active and passive party texts, which keep that
 * result unless their own setters overwrite it.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Integracao;
using TORMETO.Framework.Windows.Forms;
using System.Linq;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[DefaultTableName("TCompromissoAudiencia")]
	[Join(typeof(MCompromissoAudiencia), "cdResponsavelRealizacao", JoinType.LeftOuter, typeof(MFuncionarioBase), "cdFuncionario")]
	[Join(typeof(MCompromissoAudiencia), "cdResponsavel", JoinType.InnerJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
	[Join(typeof(MCompromissoAudiencia), "cdForo", JoinType.LeftOuter, typeof(MForo), "cdForo")]
	[Join(typeof(MCompromissoAudiencia), "cdProcesso", JoinType.InnerJoin, typeof(MProcesso), "cdProcesso")]
	[Join(typeof(MProcessoBase), "cdCliente", JoinType.LeftOuter, typeof(MClienteBase), "cdCliente")]
	[Join(typeof(MProcessoBase), "cdArea", JoinType.LeftOuter, typeof(MArea), "cdArea")]
	public class MCompromissoAudiencia : IMessage, IProcessoCustomizado, IHaveCompromissoParticipante
	{
		/// <summary>
		/// Defaults to 0, unlike most integer codes here, which start at Int32.MinValue.
		/// </summary>
		private int _nrSequencia;
		/// <summary>
		/// Int32.MinValue marks an unset code; Formata tests cdProcesso against it before
		/// formatting the process number.
		/// </summary>
		private int _cdCompromissoAudiencia = Int32.MinValue;
		private int _cdForo = Int32.MinValue;
		private int _cdProcesso = Int32.MinValue;
		private int _cdGrupoForo = Int32.MinValue;
		private int _cdResponsavel = Int32.MinValue;
		private int _cdTituloCobranca = Int32.MinValue;
		private int _cdStatusEncerramentoItemAgenda = Int32.MinValue;
		private int _cdResponsavelRealizacao = Int32.MinValue;
		private int _cdCliente = Int32.MinValue;
		/// <summary>
		/// Also defaults to 0 rather than Int32.MinValue, so that marker cannot show this code as
		/// unset.
		/// </summary>
		private int _cdNoForoVara;
		/// <summary>
		/// Starts as the text "{}" rather than null, so a new instance already carries a non-null
		/// value here.
		/// </summary>
		private string _custom_fields = "{}";
		private string _dsNomeClienteProcesso;
		private string _dsAssunto;
		private string _dsDescricao;
		/// <summary>
		/// DateTime.MinValue marks an unset date or time; dtHoraAudiencia tests _hrAtividade
		/// against it.
		/// </summary>
		private DateTime _dtAtividade = DateTime.MinValue;
		private DateTime _hrAtividade = DateTime.MinValue;
		private DateTime _dtLembrete = DateTime.MinValue;
		private DateTime _dtProximoAviso = DateTime.MinValue;
		private DateTime _dtCriacao = DateTime.MinValue;
		private DateTime _dtUltimaAlteracao = DateTime.MinValue;
		private SituacaoLembrete _nrSituacaoLembrete = SituacaoLembrete.None;
		private string _dsResponsavelRealizacao;
		private string _dsResponsavel;
		private string _dsForo;
		private string _nrInternoProcesso;
        private string _dsHierarquia = null;
		private string _dsExternoProcesso;
		private string _dsVara;
		private string _dsPoloPassivoText;
		private string _dsPoloAtivoText;
		private string _dsArea;
		private string _dsTitulo;
		private string _dsObservacoesRealizacao;
		private DateTime _hrFim = DateTime.MinValue;
		private string _nomeClienteFormatado;
		private string _areaFormatada;
		private string _tituloCasoFormatado;
		private string _classificacao;
		private string _dsExecutionID = null;
		private string _dsLocal;
		private SituacaoDeCompromissoAudiencia _nrSituacao = SituacaoDeCompromissoAudiencia.None;
		private DateTime _dtRealizacao = DateTime.MinValue;
		private int _cdCompromissoAudienciaPai = Int32.MinValue;
		/// <summary>
		/// Party list behind Polos; only the Polos setter refreshes the two derived party texts
		/// from it.
		/// </summary>
		private MProcessoParte[] _Polos;
		private bool? _campoDataConclusaoItemDeAgendaBloqueado;
		private bool? _editarApenasCampoObservacoesItemDeAgenda;
		private bool? _permiteEditarItemDeAgenda;
		private bool _temRecorrencia;
        private string _dsProcInfoCustomizado;
        private string _dsNovoNroInterno = null;
        private DateTime _dtLimite = DateTime.MinValue;

        [NoAutoDataLayerFill]
        public bool TemRecorrencia
        {
            get { return _temRecorrencia; }
            set { _temRecorrencia = value; }
        }
		
		[PrimaryKey]
		[Identity()]
		public int cdCompromissoAudiencia {
			get { return _cdCompromissoAudiencia; }
			set { _cdCompromissoAudiencia = value; }
		}

		[NoAutoDataLayerFill]
		public int cdCliente
		{
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		[NoAutoDataLayerFill]
		public int[] Participantes { get; set; }

		public string dsLocal
		{
			get { return _dsLocal; }
			set { _dsLocal = value; }
		}

		public string custom_fields
		{
			get { return _custom_fields; }
			set { _custom_fields = value; }
		}

		public int cdProcesso {
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}

		public int cdForo {
			get { return _cdForo; }
			set { _cdForo = value; }
		}

		public int cdResponsavel {
			get { return _cdResponsavel; }
			set { _cdResponsavel = value; }
		}

		public string dsAssunto {
			get { return _dsAssunto; }
			set { _dsAssunto = value; }
		}

		public string dsExecutionID {
			get { return _dsExecutionID; }
			set { _dsExecutionID = value; }
		}

		public DateTime dtAtividade {
			get { return _dtAtividade; }
			set { _dtAtividade = value; }
		}

		public DateTime hrAtividade {
			get { return _hrAtividade; }
			set { _hrAtividade = value; }
		}

		public string dsDescricao {
			get {
				return _dsDescricao;
			}
			set
			{
				// Values of 4000 or more characters are cut to at most 4000: the cut ends just
				// after the last space within the first 3999 characters, else after the last dot,
				// else at 4000 characters. Example: 4500 characters whose last early space is at
				// index 3990 store 3991 characters ending in that space. Shorter values and null
				// are stored unchanged.
				if (value != null && value.Length >= 4000) {
					// -1 vai acabar caindo na última situação
					int pos = value.Substring(0, 3999).LastIndexOf(' ');
					// The dot search runs only when no space was found, so a space always takes
					// precedence over a later dot.
					if( pos < 0 ) {
						pos = value.Substring(0, 3999).LastIndexOf('.');
					}
					if (pos < 0) {
						// pos + 1 is then 4000, which is in range because this branch only runs
						// for values of at least 4000 characters.
						pos = 3999;
					}
					_dsDescricao = value.Substring(0, pos + 1);
				} else {
					_dsDescricao = value;
				}
			}
		}

		public SituacaoDeCompromissoAudiencia nrSituacao {
			get { return _nrSituacao; }
			set { _nrSituacao = value; }
		}

		public int cdResponsavelRealizacao {
			get { return _cdResponsavelRealizacao; }
			set { _cdResponsavelRealizacao = value; }
		}

        public DateTime dtLimite {
            get { return _dtLimite; }
            set { _dtLimite = value; }
        }

        public string dsHierarquia {
            get { return _dsHierarquia; }
            set { _dsHierarquia = value; }
        }

		public SituacaoLembrete nrSituacaoLembrete {
			get { return _nrSituacaoLembrete; }
			set { _nrSituacaoLembrete = value; }
		}

		public DateTime dtLembrete {
			get { return _dtLembrete; }
			set { _dtLembrete = value; }
		}

		public DateTime dtProximoAviso {
			get { return _dtProximoAviso; }
			set { _dtProximoAviso = value; }
		}

		public int cdTituloCobranca {
			get { return _cdTituloCobranca; }
			set { _cdTituloCobranca = value; }
		}

		public DateTime dtCriacao {
			get { return _dtCriacao; }
			set { _dtCriacao = value; }
		}

		public int cdCompromissoAudienciaPai
		{
			get { return _cdCompromissoAudienciaPai; }
			set { _cdCompromissoAudienciaPai = value; }
		}

		public int cdNoForoVara
		{
			get { return this._cdNoForoVara; }
			set { this._cdNoForoVara = value; }
		}

		//Propriedades que compoem uma Audiencia
		public DateTime dtRealizacao
		{
			get { return this._dtRealizacao; }
			set { this._dtRealizacao = value; }
		}

		public string dsObservacoesRealizacao
		{
			get { return this._dsObservacoesRealizacao; }
			set { this._dsObservacoesRealizacao = value; }
		}

		//Fim Propriedades que compoem uma Audiencia

		public int cdStatusEncerramentoItemAgenda
		{
			get { return _cdStatusEncerramentoItemAgenda; }
			set { _cdStatusEncerramentoItemAgenda = value; }
		}

		public DateTime hrFim
		{
			get { return _hrFim; }
			set { _hrFim = value; }
		}

		[NoAutoDataLayerFill()]
		public bool? permiteEditarItemDeAgenda
		{
			get { return this._permiteEditarItemDeAgenda; }
			set { this._permiteEditarItemDeAgenda = value; }
		}

		[NoAutoDataLayerFill()]
		public string Classificacao
		{
			get { return _classificacao; }
			set { _classificacao = value; }
		}

		[NoAutoDataLayerFill()]
		public string NomeClienteFormatado
		{
			get { return _nomeClienteFormatado; }
			set { _nomeClienteFormatado = value; }
		}

		[NoAutoDataLayerFill()]
		public string AreaFormatada
		{
			get { return _areaFormatada; }
			set { _areaFormatada = value; }
		}

		[NoAutoDataLayerFill()]
		public string TituloCasoFormatado
		{
			get { return _tituloCasoFormatado; }
			set { _tituloCasoFormatado = value; }
		}

		[NoAutoDataLayerFill()]
        public string nrInternoText { get; set; }

        [NoAutoDataLayerFill()]
		public bool HasParticipantes
        {
			get
            {
				// True when Participantes holds at least one code.
				return this.Participantes.EmptyIfNull().Any();
			}
		}

        MCompromissoAudiencia[] _SubTarefas;
        [NoAutoDataLayerFill()]
        public MCompromissoAudiencia[] SubTarefas
        {
            get { return _SubTarefas; }
            set { _SubTarefas = value; }
        }

		[NoAutoDataLayerFill()]
		public string nrSituacaoText
		{
			// Passes the member name from ToString to the translator, e.g. "None" for the default
			// situation.
			get { return BindListObject.Translate(typeof(SituacaoDeCompromissoAudiencia), _nrSituacao.ToString()); }
		}

		[NoAutoDataLayerFill()]
		public DateTime dtHora
		{
			// Joins the year, month and day of _dtAtividade with the hour, minute and second of
			// _hrAtividade, dropping milliseconds; a time of 14:30:15 yields the activity date at
			// 14:30:15. With both fields unset the result is DateTime.MinValue.
			get { return new DateTime( this._dtAtividade.Year,
				                       this._dtAtividade.Month,
				                       this._dtAtividade.Day,
				                       this._hrAtividade.Hour,
				                       this._hrAtividade.Minute,
				                       this._hrAtividade.Second );
			}
		}

		[NoAutoDataLayerFill()]
		public string dtHoraAudiencia
		{
			get
			{
                string dtAud = String.Empty;
                // An unset time gives an empty string even when a date is set; otherwise only the
                // hour and minute reach the text, e.g. 09:05:40 shows as 09:05, so the date part
                // taken from _dtAtividade never shows in the output.
                if (_hrAtividade != DateTime.MinValue)
                {
                    DateTime TempDtreturn = new DateTime(this._dtAtividade.Year, this._dtAtividade.Month, this._dtAtividade.Day, this._hrAtividade.Hour, this._hrAtividade.Minute, this._hrAtividade.Second);
                    dtAud = TempDtreturn.ToString("HH:mm");
                }
				return dtAud;
			}
		}

        [NoAutoDataLayerFill()]
        public string dsNumeroExternoInterno
        {
            get
            {
                // A customized number set through Formata or directly is returned alone, without
                // the external number.
                if (dsNovoNroInterno != null)
                {
                    return this.dsNovoNroInterno;
                }
                // Here dsNovoNroInterno is null, so nrInternoProcesso gives the loaded number; an
                // internal 123 with external 456 gives "123 - 456", and a null external number
                // gives just "123".
                return (this.dsExternoProcesso == null ? this.nrInternoProcesso : nrInternoProcesso + " - " + dsExternoProcesso);
            }
        }

		[NoAutoDataLayerFill()]
		public string nrSituacaoLembreteText
		{
			get { return BindListObject.Translate(typeof(SituacaoLembrete), _nrSituacaoLembrete.ToString()); }
		}

		/// <summary>
		/// XmlSerializer skips this array, while the read/write party text properties built from it
		/// remain serialized.
		/// </summary>
		[XmlIgnore()]
		[NoAutoDataLayerFill()]
		public MProcessoParte[] Polos
		{
			get
			{
				return this._Polos;
			}
			set
			{
				this._Polos = value;
				// _Polos must be assigned first because SetPolos reads the Polos property; each
				// call overwrites its text field, replacing any value set earlier through
				// dsPoloPassivoText or dsPoloAtivoText.
				this.SetPolos(ref this._dsPoloPassivoText, Polo.Passivo);
				this.SetPolos(ref this._dsPoloAtivoText, Polo.Ativo);
			}
		}

		[NoAutoDataLayerFill()]
		public string dsPoloAtivoText
		{
			// A null field, as SetPolos leaves for a null or empty party list, reads as an empty
			// string.
			get { return _dsPoloAtivoText == null ? string.Empty : _dsPoloAtivoText; }
			set { _dsPoloAtivoText = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsPoloPassivoText
		{
			get { return _dsPoloPassivoText == null ? string.Empty : _dsPoloPassivoText; }
			set { _dsPoloPassivoText = value; }
		}

		[NoAutoDataLayerFill()]
		public DateTime dtUltimaAlteracao
		{
			get
			{
				return _dtUltimaAlteracao;
			}

			set
			{
				_dtUltimaAlteracao = value;
			}
		}

		[NoAutoDataLayerFill()]
		public bool? campoDataConclusaoItemDeAgendaBloqueado
		{
			get { return _campoDataConclusaoItemDeAgendaBloqueado; }
			set { _campoDataConclusaoItemDeAgendaBloqueado = value; }
		}

		[NoAutoDataLayerFill()]
		public bool? editarApenasCampoObservacoesItemDeAgenda
		{
			get { return _editarApenasCampoObservacoesItemDeAgenda; }
			set { _editarApenasCampoObservacoesItemDeAgenda = value; }
		}

		[DataReference(typeof(MProcesso), "nrSequencia")]
		public int NrSequencia
		{
			get
			{
				return _nrSequencia;
			}

			set
			{
				_nrSequencia = value;
			}
		}

		[ColumnAttributes("dsTitulo", typeof(System.String), false)]
		[DataReference(typeof(MProcessoSimples), "dsTitulo")]
		public string dsTitulo
		{
			get
			{
				return _dsTitulo;
			}

			set
			{
				_dsTitulo = value;
			}
		}

		[DataReference(typeof(MClienteBase), "dsNome")]
		public string dsNomeClienteProcesso
		{
			get { return _dsNomeClienteProcesso; }
			set { _dsNomeClienteProcesso = value; }
		}

		[DataReference(typeof(MForo), "dsNome")]
		public string dsForo
		{
			get { return _dsForo; }
			set { _dsForo = value; }
		}

		[DataReference(typeof(MForo), "cdGrupoForo")]
		public int cdGrupoForo
		{
			get { return _cdGrupoForo; }
			set { _cdGrupoForo = value; }
		}

		[DataReference(typeof(_MFuncionarioBase), "dsNome")]
		public string dsResponsavel
		{
			get { return _dsResponsavel; }
			set { _dsResponsavel = value; }
		}

		[DataReference(typeof(MProcesso), "nrInterno")]
		public string nrInternoProcesso
		{
			// Prefers dsNovoNroInterno, so after formatting this returns the customized number and
			// the loaded value is reachable only while dsNovoNroInterno is null.
			get { return this.dsNovoNroInterno ?? this._nrInternoProcesso; }
			set { this._nrInternoProcesso = value; }
		}

		[DataReference(typeof(MProcesso), "dsNumeroExterno")]
		public string dsExternoProcesso
		{
			get { return _dsExternoProcesso; }
			set { _dsExternoProcesso = value; }
		}

		/// <summary>
		/// Refers to the same MForo column as dsForo.
		/// </summary>
		[DataReference(typeof(MForo), "dsNome")]
		public string dsVara
		{
			get { return _dsVara; }
			set { _dsVara = value; }
		}

		[DataReference(typeof(MFuncionarioBase), "dsNome")]
		public string dsResponsavelRealizacao
		{
			// Never returns null: an unset name reads as the placeholder, so storing null and
			// reading it back yields that placeholder text.
			get { return this._dsResponsavelRealizacao != null ? this._dsResponsavelRealizacao : "(aguardando definição)"; }
			set { this._dsResponsavelRealizacao = value; }
		}

		[DataReference(typeof(MArea), "dsNome")]
		public string dsArea
		{
			get { return _dsArea; }
			set { _dsArea = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsProcInfoCustomizado
		{
			get { return _dsProcInfoCustomizado; }
			set { _dsProcInfoCustomizado = value; }
        }

        [NoAutoDataLayerFill()]
		public string dsNovoNroInterno
		{
            get { return _dsNovoNroInterno; }
            set { _dsNovoNroInterno = value; }
		}

        public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            // Runs only for an item with a process and while no customized number is stored; a
            // non-null result blocks later calls, while a null result leaves the field null, so
            // the next call tries again. customizacao must be non-null whenever the test passes.
            // The number passed in is the loaded one, because nrInternoProcesso falls back to it
            // while dsNovoNroInterno is null.
            if (this.cdProcesso != Int32.MinValue && this.dsNovoNroInterno == null)
            {
                this.dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(this.nrInternoProcesso, this);
            }
        }

        /// <summary>
        /// Joins the trimmed names of the parts whose nrEnvolvimento matches, stores the text in
        /// var and returns it; a null or empty list stores null, and a list with no match stores an
        /// empty string. Example: X as Ativo, Y as Passivo and Z as Ativo give "X, Z" for
        /// Polo.Ativo and "Y" for Polo.Passivo.
        /// </summary>
        private string SetPolos(ref string var, Polo nrEnvolvimento)
		{
			if (this.Polos == null || this.Polos.Length == 0)
			{
				return var = null;
			}
			var sb = new System.Text.StringBuilder();
			string separador = string.Empty;
			foreach (var polo in this.Polos)
			{
				if (polo.nrEnvolvimento == nrEnvolvimento)
				{
					sb.AppendFormat("{0}{1}", separador, polo.dsNomeParte.Trim());
					// The separator turns into ", " only after the first match, so the text never
					// starts with a comma.
					separador = ", ";
				}
			}

			return var = sb.ToString();
		}
	}
}
