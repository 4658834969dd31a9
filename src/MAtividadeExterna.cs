/*
 * Holds one external activity row from TAtividadeExterna, together with columns that the data
 * layer fills from the joined employee, court, process, client and area tables, plus display
 * values computed here. Numeric keys and dates start at Int32.MinValue and DateTime.MinValue,
 * which act as unset markers; Formata checks the marker on cdProcesso. Properties marked
 * NoAutoDataLayerFill are left for callers to set or are derived from other fields. Setting Polos
 * rebuilds the active and passive party texts. Once Formata runs for a linked process, its
 * formatted number replaces the loaded internal number in nrInternoProcesso and
 * dsNumeroExternoInterno.
 */
using System;
using System.Linq;
using TORMETO.Framework;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Integracao;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
namespace TORMETO.LawOffice.Messages{
	#region class MAtividadeExterna
	/// <summary>
	/// The inner joins on the realization responsible and the court require both to match. The left
	/// joins let the other responsible, the process, and the process's client and area be absent.
	/// dsResponsavel reads through the _MFuncionarioBase join and dsResponsavelRealizacao through
	/// MFuncionarioBase, which keeps the two employee lookups apart.
	/// </summary>
	[ Serializable()][DefaultTableName(@"TAtividadeExterna")][Join(typeof(MAtividadeExterna), "cdResponsavelRealizacao",JoinType.InnerJoin,typeof (MFuncionarioBase), "cdFuncionario" )][Join(typeof(MAtividadeExterna), "cdResponsavel",JoinType.LeftJoin,typeof (_MFuncionarioBase), "cdFuncionario" )][Join(typeof(MAtividadeExterna), "cdForo",JoinType.InnerJoin,typeof (MForo), "cdForo" )][Join(typeof(MAtividadeExterna), "cdProcesso",JoinType.LeftJoin,typeof (MProcesso), "cdProcesso" )][Join(typeof(MProcesso), "cdCliente",JoinType.LeftJoin,typeof (MClienteBase), "cdCliente" )][Join(typeof(MProcesso), "cdArea",JoinType.LeftJoin,typeof (MArea), "cdArea" )] public class MAtividadeExterna : TORMETO.Framework.IMessage, IProcessoCustomizado, IHaveCompromissoParticipante 
	{
		/// <summary>
		/// Int32.MinValue marks a key that has not been set; Formata relies on this for cdProcesso.
		/// </summary>
		int _cdAtividadeExterna = System.Int32.MinValue ;
		int _cdProcesso = System.Int32.MinValue ;
		int _cdForo = System.Int32.MinValue ;
		int _cdGrupoForo = System.Int32.MinValue ;
		int _cdResponsavel = System.Int32.MinValue ;
		int _cdResponsavelRealizacao = System.Int32.MinValue ;
		int _cdTituloCobranca = System.Int32.MinValue ;
		int _cdStatusEncerramentoItemAgenda = System.Int32.MinValue ;
		int _cdAtividadeExternaPai = System.Int32.MinValue ;
		/// <summary>
		/// Starts as an empty JSON object rather than null.
		/// </summary>
		string _custom_fields = "{}";
		DateTime _dtAtividade = System.DateTime.MinValue;
		DateTime _hrAtividade = System.DateTime.MinValue;
		DateTime _dtLembrete = System.DateTime.MinValue;
		DateTime _dtProximoAviso = System.DateTime.MinValue;
		DateTime _dtLimite = System.DateTime.MinValue;
		DateTime _dtCriacao = System.DateTime.MinValue;
		DateTime _hrFim = System.DateTime.MinValue;
		SituacaoDeAtividadeExterna _nrSituacao = SituacaoDeAtividadeExterna.None;
		SituacaoLembrete _nrSituacaoLembrete = SituacaoLembrete.None;
		int _nrSequencia;
		int _cdNoForoVara;
		string _dsAssunto;
		string _dsNomeClienteProcesso;
		string _dsDescricao;
		string _dsResponsavelRealizacao;
		string _dsResponsavel;
		string _dsForo;
		string _nrInternoProcesso;
		string _dsHierarquia;
		string _dsExternoProcesso;
		string _dsVara;
		string _dsPoloPassivoText;
		string _dsPoloAtivoText;
		string _dsArea;
		string _dsTitulo;
		string _dsObservacoesRealizacao;
		string _nomeClienteFormatado;
		string _areaFormatada;
		string _tituloCasoFormatado;
		string _classificacao;
		string _dsExecutionID;
		string _dsLocal;
		DateTime _dtRealizacao;
		MProcessoParte[] _Polos;
		/// <summary>
		/// Nullable, so that "no value" can be told apart from false; the data layer does not fill
		/// these three.
		/// </summary>
		bool? _campoDataConclusaoItemDeAgendaBloqueado;
		bool? _editarApenasCampoObservacoesItemDeAgenda;
		bool? _permiteEditarItemDeAgenda;
		int _cdCliente = System.Int32.MinValue ;
		bool _temRecorrencia;
		[NoAutoDataLayerFill]public bool TemRecorrencia { get { return _temRecorrencia; } set { _temRecorrencia = value; } }
		[PrimaryKey()][Identity()] public int cdAtividadeExterna { get {return _cdAtividadeExterna;} set {_cdAtividadeExterna = value;} }
		public int cdProcesso { get {return _cdProcesso;} set {_cdProcesso = value;} }
		public int cdForo { get {return _cdForo;} set {_cdForo = value;} }
		public int cdResponsavel { get {return _cdResponsavel;} set {_cdResponsavel = value;} }
		public string dsAssunto { get {return _dsAssunto;} set {_dsAssunto = value;} }
		public string dsExecutionID { get { return _dsExecutionID; } set { _dsExecutionID = value; } }
		public DateTime dtAtividade { get {return _dtAtividade;} set {_dtAtividade = value;} }
		public DateTime hrAtividade { get {return _hrAtividade;} set {_hrAtividade = value;} }
		public string dsLocal
		{
			get { return _dsLocal; }
			set { _dsLocal = value; }
		}
		public string dsDescricao
		{
			get
			{
				return _dsDescricao;
			}
			set
			{
				// Null and values shorter than 4000 characters are stored as given; longer ones
				// are cut back to a break point.
				if (value == null || value.Length < 4000)
					_dsDescricao = value;
				else
				{
					// Only the first 3999 characters are searched for the last space. For a
					// 5000-character text whose last space in that window is at index 3990, 3991
					// characters are kept, ending with that space.
					int pos = (value.Substring(0, 3999)).LastIndexOf(' ');
					if (pos < 0)
						pos = value.Substring(0, 3999).LastIndexOf('.');

					// With neither a space nor a period in the window, pos is 3999 and pos + 1
					// keeps 4000 characters.
					if (pos < 0)
						pos = 3999;

					// pos + 1 keeps the space or period that was found as the last character.
					_dsDescricao = value.Substring(0, pos + 1);
				}
			}
		}
		public SituacaoDeAtividadeExterna nrSituacao { get {return _nrSituacao;} set {_nrSituacao = value;} }
		public int cdResponsavelRealizacao { get {return _cdResponsavelRealizacao;} set {_cdResponsavelRealizacao = value;} }
		public DateTime dtLimite { get {return _dtLimite;} set {_dtLimite = value;} }
		public string dsHierarquia { get {return _dsHierarquia;} set {_dsHierarquia = value;} }
		public SituacaoLembrete nrSituacaoLembrete { get {return _nrSituacaoLembrete;} set {_nrSituacaoLembrete = value;} }
		public DateTime dtLembrete { get {return _dtLembrete;} set {_dtLembrete = value;} }
		public DateTime dtProximoAviso { get {return _dtProximoAviso;} set {_dtProximoAviso = value;} }
		public int cdTituloCobranca { get {return _cdTituloCobranca;} set {_cdTituloCobranca = value;} }
		public DateTime dtCriacao { get {return _dtCriacao;} set {_dtCriacao = value;} }
		public int cdNoForoVara { get {return _cdNoForoVara;} set {_cdNoForoVara = value;} }
		public DateTime dtRealizacao { get {return _dtRealizacao;} set {_dtRealizacao = value;} }
		public string dsObservacoesRealizacao { get {return _dsObservacoesRealizacao;} set {_dsObservacoesRealizacao = value;} }
		public int cdStatusEncerramentoItemAgenda { get {return _cdStatusEncerramentoItemAgenda;} set {_cdStatusEncerramentoItemAgenda = value;} }
		public DateTime hrFim { get {return _hrFim;} set {_hrFim = value;} }
		[DataReference( typeof( MArea ), "dsNome" )] public string dsArea { get {return _dsArea;} set {_dsArea = value;} }
		/// <summary>
		/// Returns a placeholder text instead of null while no one is assigned.
		/// </summary>
		[DataReference( typeof( MFuncionarioBase ), "dsNome" )] public string dsResponsavelRealizacao { get { return _dsResponsavelRealizacao != null ? _dsResponsavelRealizacao : "(aguardando definição)"; } set {_dsResponsavelRealizacao = value;} }
		[DataReference( typeof( MProcesso ), "nrSequencia" )] public int NrSequencia { get {return _nrSequencia;} set {_nrSequencia = value;} }
		[ColumnAttributes("dsTitulo", typeof(string), false)][DataReference( typeof( MProcesso ), "dsTitulo" )] public string dsTitulo { get {return _dsTitulo;} set {_dsTitulo = value;} }
		[DataReference(typeof(MClienteBase), "dsNome")] public string dsNomeClienteProcesso { get { return _dsNomeClienteProcesso; } set { _dsNomeClienteProcesso = value; } }
		[DataReference(typeof(MForo), "dsNome")] public string dsForo { get { return _dsForo; } set { _dsForo = value; } }
		[DataReference(typeof(MForo), "cdGrupoForo")] public int cdGrupoForo { get { return _cdGrupoForo; } set { _cdGrupoForo = value; } }
		[DataReference( typeof( _MFuncionarioBase ), "dsNome" )] public string dsResponsavel { get {return _dsResponsavel;} set {_dsResponsavel = value;} }
		/// <summary>
		/// Once Formata has set dsNovoNroInterno, that formatted number is returned in place of the
		/// loaded one.
		/// </summary>
		[DataReference( typeof( MProcesso ), "nrInterno" )] public string nrInternoProcesso { get { return dsNovoNroInterno ?? _nrInternoProcesso; } set {_nrInternoProcesso = value;} }
		[DataReference( typeof( MProcesso ), "dsNumeroExterno" )] public string dsExternoProcesso { get {return _dsExternoProcesso;} set {_dsExternoProcesso = value;} }
		[DataReference( typeof( MForo ), "dsNome" )] public string dsVara { get {return _dsVara;} set {_dsVara = value;} }
		[NoAutoDataLayerFill]public int cdCliente { get { return _cdCliente;} set { _cdCliente = value;} }
		[NoAutoDataLayerFill]public string Classificacao { get { return _classificacao;} set { _classificacao = value;} }
		[NoAutoDataLayerFill]public string NomeClienteFormatado { get { return _nomeClienteFormatado; } set { _nomeClienteFormatado = value; } }
		[NoAutoDataLayerFill]public string AreaFormatada { get { return _areaFormatada; } set { _areaFormatada = value; } }
		[NoAutoDataLayerFill]public string TituloCasoFormatado { get { return _tituloCasoFormatado; } set { _tituloCasoFormatado = value; } }
		[NoAutoDataLayerFill]public int[] Participantes { get; set; }
		public string custom_fields { get { return _custom_fields; } set { _custom_fields = value; } }
		public int cdAtividadeExternaPai { get { return _cdAtividadeExternaPai; } set { _cdAtividadeExternaPai = value; } }
		/// <summary>
		/// Translates the enum member name through BindListObject for display.
		/// </summary>
		[NoAutoDataLayerFill] public string nrSituacaoText { get { return BindListObject.Translate(typeof(SituacaoDeAtividadeExterna), this._nrSituacao.ToString()); } }
		/// <summary>
		/// Takes the date part of dtAtividade and the time part of hrAtividade; with both unset
		/// this yields DateTime.MinValue.
		/// </summary>
		[NoAutoDataLayerFill] public DateTime dtHora { get { return new DateTime(this._dtAtividade.Year, this._dtAtividade.Month, this._dtAtividade.Day, this._hrAtividade.Hour, this._hrAtividade.Minute, this._hrAtividade.Second); } }
		/// <summary>
		/// Same combination, but with the date from dtLimite and the time still taken from
		/// hrAtividade.
		/// </summary>
		[NoAutoDataLayerFill] public DateTime dtLimiteComHorario { get { return new DateTime(this._dtLimite.Year, this._dtLimite.Month, this._dtLimite.Day, this._hrAtividade.Hour, this._hrAtividade.Minute, this._hrAtividade.Second); } }
		[NoAutoDataLayerFill] public string dsNumeroExternoInterno {
			get {
				// A formatted number wins outright. Otherwise the external number follows the
				// internal one after " - " when present, so internal 123 with external 456 gives
				// "123 - 456".
				if (dsNovoNroInterno != null)
					return dsNovoNroInterno;
				if (dsExternoProcesso == null)
					return nrInternoProcesso;
				return nrInternoProcesso + " - " + dsExternoProcesso;
			}
		}

		/// <summary>
		/// Calls the customization only when a process is linked and no formatted number exists
		/// yet, so repeat calls keep the first result. It passes the loaded internal number and
		/// this activity.
		/// </summary>
		public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
		{
			if (cdProcesso != int.MinValue && dsNovoNroInterno == null)
				dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(nrInternoProcesso, this);
		}

		[NoAutoDataLayerFill] public string nrSituacaoLembreteText { get { return BindListObject.Translate(typeof(SituacaoLembrete), this._nrSituacaoLembrete.ToString()); } }
		/// <summary>
		/// Assigning the array recomputes both party texts; changing elements of the same array in
		/// place does not refresh them.
		/// </summary>
		[XmlIgnore, NoAutoDataLayerFill] public MProcessoParte[] Polos { get { return _Polos; } set { 
			_Polos = value;
			SetPolos( ref _dsPoloPassivoText, Polo.Passivo );
			SetPolos( ref _dsPoloAtivoText, Polo.Ativo );
		} }

		/// <summary>
		/// Joins the trimmed names of the parties whose nrEnvolvimento matches, writes the result
		/// into the given field and returns it. A null or empty array gives null, and an array with
		/// no matching party gives an empty string.
		/// </summary>
		string SetPolos( ref String var, Polo nrEnvolvimento ){
			if( Polos == null || Polos.Length == 0 )
				return var = null;
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			string v = String.Empty;
			foreach( MProcessoParte parte in Polos)
				if( parte.nrEnvolvimento == nrEnvolvimento )
				{
					// v is empty before the first match and ", " after it, so no separator leads:
					// parties A and B give "A, B".
					s.AppendFormat( "{0}{1}", v, parte.dsNomeParte.Trim() );
					v = ", ";
				}
			return var = s.ToString();
		}
		/// <summary>
		/// Null becomes an empty string for display.
		/// </summary>
		[NoAutoDataLayerFill] public string dsPoloAtivoText { get { return _dsPoloAtivoText == null ? string.Empty : _dsPoloAtivoText; } set { _dsPoloAtivoText = value; } }
		[NoAutoDataLayerFill] public string dsPoloPassivoText { get { return _dsPoloPassivoText == null ? string.Empty : _dsPoloPassivoText; } set { _dsPoloPassivoText = value; } }
		[NoAutoDataLayerFill] public string nrInternoText { get; set; }
		[NoAutoDataLayerFill]
		public bool HasParticipantes
		{
			// True when Participantes has at least one entry; the array goes through EmptyIfNull
			// before Any is called.
			get { return EnumerableExtensions.EmptyIfNull(Participantes).Any(); }
		}

		[NoAutoDataLayerFill]
		public bool? campoDataConclusaoItemDeAgendaBloqueado
		{
			get { return _campoDataConclusaoItemDeAgendaBloqueado; }
			set { _campoDataConclusaoItemDeAgendaBloqueado = value; }
		}

		[NoAutoDataLayerFill]
		public bool? editarApenasCampoObservacoesItemDeAgenda
		{
			get { return _editarApenasCampoObservacoesItemDeAgenda; }
			set { _editarApenasCampoObservacoesItemDeAgenda = value; }
		}

		[NoAutoDataLayerFill]
		public bool? permiteEditarItemDeAgenda
		{
			get { return _permiteEditarItemDeAgenda; }
			set { _permiteEditarItemDeAgenda = value; }
		}

		string _dsProcInfoCustomizado;

		[NoAutoDataLayerFill]
		public string dsProcInfoCustomizado
		{
			get { return _dsProcInfoCustomizado; }
			set { _dsProcInfoCustomizado = value; }
		}

		string _dsNovoNroInterno;

		[NoAutoDataLayerFill]
		public string dsNovoNroInterno
		{
			get { return _dsNovoNroInterno; }
			set { _dsNovoNroInterno = value; }
		}


	}
	#endregion
}
