/*
 * MCompromisso is a serializable agenda-item message mapped to TCompromisso, whose joins pull
 * process, client, employee and folder columns into its DataReference properties. Unset integer
 * keys use int.MinValue and unset dates use DateTime.MinValue, and the logic here tests for
 * exactly those values. For a recurring item, ListaOcorrencias calls ObtemDatasDasOcorrencias to
 * list the series dates inside a window, each flagged as regular or as an exception. It then
 * builds one MCompromisso per date, cloning the series for regular dates and copying exception
 * data through ObtemDadosParaCompromisso for exceptions. Formata fills dsNovoNroInterno, which
 * then overrides the internal process number in the getters that show it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using static TORMETO.Framework.MessageHelper;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Integracao;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// The two employee joins target different types: _MFuncionarioBase for cdFuncionario and
	/// MFuncionarioBase for cdFuncionarioExecutor. That is what lets dsNomeFuncionario and
	/// dsNomeFuncionarioExecutor each reference their own joined row. XmlInclude lets XmlSerializer
	/// write and read MPrazoPublicacao instances wherever an MCompromisso is declared.
	/// </summary>
	[Serializable]
    [DefaultTableName("TCompromisso")]
    [XmlInclude(typeof(MPrazoPublicacao))]
	[Join(typeof(MCompromisso), "cdProcesso", JoinType.LeftOuterJoin, typeof(MProcesso), "cdProcesso")]
    [Join(typeof(MProcesso), "cdCliente", JoinType.LeftOuterJoin, typeof(MCliente), "cdCliente")]
    [Join(typeof(MCompromisso), "cdFuncionario", JoinType.LeftOuterJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MCompromisso), "cdFuncionarioExecutor", JoinType.LeftOuterJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MProcesso), "cdPasta", JoinType.LeftOuterJoin, typeof(MPasta), "cdPasta")]
    public class MCompromisso : IMCompromisso, System.ICloneable, IHaveCompromissoParticipante, IProcessoCustomizado, IMessage
	{
		/// <summary>
		/// Key fields start at int.MinValue, which means "no value". nrTipoTextDiferencial and
		/// Formata compare cdProcesso against this sentinel to decide whether a process is linked.
		/// </summary>
		private int _cdProcesso = int.MinValue;

		private int _cdFuncionario = int.MinValue;

		private int _cdCompromisso = int.MinValue;

		private int _cdFuncionarioExecutor = int.MinValue;

		private int _cdTituloCobranca = int.MinValue;

		private int _nrPasta = int.MinValue;

		private int _cdStatusEncerramentoItemAgenda = int.MinValue;

		private int _cdCliente = int.MinValue;

		/// <summary>
		/// Starts as the literal "{}" rather than null.
		/// </summary>
		private string _custom_fields = "{}";

		/// <summary>
		/// Date and time fields start at DateTime.MinValue. _Realizado and the reminder shifting in
		/// ListaOcorrencias treat that value as unset.
		/// </summary>
		private DateTime _dtCompromisso = DateTime.MinValue;

		private DateTime _hrInicio = DateTime.MinValue;

		private DateTime _hrFim = DateTime.MinValue;

		private DateTime _hrLembrete = DateTime.MinValue;

		private DateTime _hrLembreteResponsavel = DateTime.MinValue;

		private DateTime _dtRealizacaoCompromisso = DateTime.MinValue;

		private DateTime _dtRegistroRealizacao = DateTime.MinValue;

		private DateTime _dtOcorrenciaNaSerie = DateTime.MinValue;

		private DateTime _hrInicioOcorrencia = DateTime.MinValue;

		private DateTime _hrFimOcorrencia = DateTime.MinValue;

		private DateTime _hrLembreteOriginal = DateTime.MinValue;

		private DateTime _dtCriacao = DateTime.MinValue;

		private DateTime _dtLimite = DateTime.MinValue;

		private TipoDeCompromisso _nrTipo = TipoDeCompromisso.None;

		private SituacaoLembrete _nrSituacaoLembrete = SituacaoLembrete.None;

		private SituacaoLembrete _nrSituacaoLembreteAtrasado = SituacaoLembrete.None;

		private TipoStatusCompromisso _nrStatusCompromisso = TipoStatusCompromisso.None;

		private int _cdCompromissoPai = int.MinValue;

		/// <summary>
		/// Unlike the other integer fields this one has no sentinel, so an unfilled sequence reads
		/// as 0.
		/// </summary>
		private int _nrSequencia;

		private string _dsNomeFuncionarioExecutor;

		private string _nrInternoProcesso;

		private string _dsExternoProcesso;

		private string _dsNomeFuncionario;

		private string _dsNomeClienteProcesso;

		private string _dsComentarios;

		private string _dsAssunto;

		private string _dsLocal;

		private string _dsObservacoesRealizacao;

		private string _dsNomeRito;

		private string _dsHierarquiaProcesso;

		private string _dsPolosPassivos;

		private string _dsPolosAtivos;

		private string _dstitulo;

		private string _nomeClienteFormatado;

		private string _areaFormatada;

		private string _tituloCasoFormatado;

		private string _classificacao;

		private string _dsExecutionID;

		private bool _inSecreto;

		private bool _TemAnexo;

		private bool _inAvisadoAVencer;

		private bool _ocorrencia;

		private bool _isExcecao;

		/// <summary>
		/// These nullable flags stay null until something assigns them, so null can be told apart
		/// from an explicit false.
		/// </summary>
		private bool? _campoDataConclusaoItemDeAgendaBloqueado;

		private bool? _editarApenasCampoObservacoesItemDeAgenda;

		private MExcecaoCompromisso[] _Excecoes;

		private MCompromissoRecorrente _Recorrente;

		private MAnexoCompromisso[] _AnexoCompromissos;

		private MFuncionarioBase[] _ResponsaveisCoResponsaveis;

		private bool? _permiteEditarItemDeAgenda;

		private bool _temRecorrencia;

		private string _dsProcInfoCustomizado;

		private string _dsNovoNroInterno;

		private string _dsClassificacaoDoPrazo;

		[NoAutoDataLayerFill]
		public bool TemRecorrencia
		{
			get
			{
				return this._temRecorrencia;
			}
			set
			{
				this._temRecorrencia = value;
			}
		}

		/// <summary>
		/// Holds int.MinValue until a key is assigned. ObtemDadosParaCompromisso copies the
		/// exception's cdCompromisso into this field.
		/// </summary>
		[PrimaryKey]
		[Identity]
		public int cdCompromisso
		{
			get
			{
				return this._cdCompromisso;
			}
			set
			{
				this._cdCompromisso = value;
			}
		}

		[NoAutoDataLayerFill]
		public int cdCliente
		{
			get
			{
				return this._cdCliente;
			}
			set
			{
				this._cdCliente = value;
			}
		}

		public string custom_fields
		{
			get
			{
				return this._custom_fields;
			}
			set
			{
				this._custom_fields = value;
			}
		}

		public int cdFuncionario
		{
			get
			{
				return this._cdFuncionario;
			}
			set
			{
				this._cdFuncionario = value;
			}
		}

		public int cdProcesso
		{
			get
			{
				return this._cdProcesso;
			}
			set
			{
				this._cdProcesso = value;
			}
		}

		public string dsAssunto
		{
			get
			{
				return this._dsAssunto;
			}
			set
			{
				this._dsAssunto = value;
			}
		}

		public string dsExecutionID
		{
			get
			{
				return this._dsExecutionID;
			}
			set
			{
				this._dsExecutionID = value;
			}
		}

		public string dsLocal
		{
			get
			{
				return this._dsLocal;
			}
			set
			{
				this._dsLocal = value;
			}
		}

		public DateTime dtCompromisso
		{
			get
			{
				return this._dtCompromisso;
			}
			set
			{
				this._dtCompromisso = value;
			}
		}

		public DateTime hrInicio
		{
			get
			{
				return this._hrInicio;
			}
			set
			{
				this._hrInicio = value;
			}
		}

		public DateTime hrFim
		{
			get
			{
				return this._hrFim;
			}
			set
			{
				this._hrFim = value;
			}
		}

		public DateTime hrLembrete
		{
			get
			{
				return this._hrLembrete;
			}
			set
			{
				this._hrLembrete = value;
			}
		}

		public string dsComentarios
		{
			get
			{
				return this._dsComentarios;
			}
			// Text of 4000 characters or more is cut to at most 4000 characters. The cut falls
			// just after the last space in the first 3999 characters, or after the last period if
			// there is no space, or at 4000 characters if there is neither. For example, if the
			// last space before position 3999 is at index 3990, 3991 characters are kept, ending
			// with that space. Shorter values and null are stored unchanged.
			set
			{
				if (value != null && value.Length >= 4000)
				{
					int corte = value.Substring(0, 3999).LastIndexOf(' ');
					if (corte < 0)
					{
						corte = value.Substring(0, 3999).LastIndexOf('.');
					}
					if (corte < 0)
					{
						corte = 3999;
					}
					this._dsComentarios = value.Substring(0, corte + 1);
					return;
				}
				this._dsComentarios = value;
			}
		}

		public TipoDeCompromisso nrTipo
		{
			get
			{
				return this._nrTipo;
			}
			set
			{
				this._nrTipo = value;
			}
		}

		public bool inSecreto
		{
			get
			{
				return this._inSecreto;
			}
			set
			{
				this._inSecreto = value;
			}
		}

		public SituacaoLembrete nrSituacaoLembrete
		{
			get
			{
				return this._nrSituacaoLembrete;
			}
			set
			{
				this._nrSituacaoLembrete = value;
			}
		}

		public int cdFuncionarioExecutor
		{
			get
			{
				return this._cdFuncionarioExecutor;
			}
			set
			{
				this._cdFuncionarioExecutor = value;
			}
		}

		public DateTime dtRealizacaoCompromisso
		{
			get
			{
				return this._dtRealizacaoCompromisso;
			}
			set
			{
				this._dtRealizacaoCompromisso = value;
			}
		}

		public DateTime dtRegistroRealizacao
		{
			get
			{
				return this._dtRegistroRealizacao;
			}
			set
			{
				this._dtRegistroRealizacao = value;
			}
		}

		public string dsObservacoesRealizacao
		{
			get
			{
				return this._dsObservacoesRealizacao;
			}
			set
			{
				this._dsObservacoesRealizacao = value;
			}
		}

		public SituacaoLembrete nrSituacaoLembreteAtrasado
		{
			get
			{
				return this._nrSituacaoLembreteAtrasado;
			}
			set
			{
				this._nrSituacaoLembreteAtrasado = value;
			}
		}

		public DateTime hrLembreteResponsavel
		{
			get
			{
				return this._hrLembreteResponsavel;
			}
			set
			{
				this._hrLembreteResponsavel = value;
			}
		}

		public bool inAvisadoAVencer
		{
			get
			{
				return this._inAvisadoAVencer;
			}
			set
			{
				this._inAvisadoAVencer = value;
			}
		}

		public TipoStatusCompromisso nrStatusCompromisso
		{
			get
			{
				return this._nrStatusCompromisso;
			}
			set
			{
				this._nrStatusCompromisso = value;
			}
		}

		public DateTime hrLembreteOriginal
		{
			get
			{
				return this._hrLembreteOriginal;
			}
			set
			{
				this._hrLembreteOriginal = value;
			}
		}

		public int cdTituloCobranca
		{
			get
			{
				return this._cdTituloCobranca;
			}
			set
			{
				this._cdTituloCobranca = value;
			}
		}

		public DateTime dtCriacao
		{
			get
			{
				return this._dtCriacao;
			}
			set
			{
				this._dtCriacao = value;
			}
		}

		public int cdCompromissoPai
		{
			get
			{
				return this._cdCompromissoPai;
			}
			set
			{
				this._cdCompromissoPai = value;
			}
		}

		public int cdStatusEncerramentoItemAgenda
		{
			get
			{
				return this._cdStatusEncerramentoItemAgenda;
			}
			set
			{
				// Zero and negative codes are stored as int.MinValue, so they read back as "no
				// closing status".
				if (value <= 0)
				{
					this._cdStatusEncerramentoItemAgenda = int.MinValue;
					return;
				}
				this._cdStatusEncerramentoItemAgenda = value;
			}
		}

		public DateTime dtLimite
		{
			get
			{
				return this._dtLimite;
			}
			set
			{
				this._dtLimite = value;
			}
		}

		[DataReference(typeof(_MFuncionarioBase), "dsNome")]
		public string dsNomeFuncionario
		{
			get
			{
				return this._dsNomeFuncionario;
			}
			set
			{
				this._dsNomeFuncionario = value;
			}
		}

		/// <summary>
		/// Once Formata has filled dsNovoNroInterno, the getter returns that value and ignores the
		/// raw number. The setter still writes only the raw field.
		/// </summary>
		[DataReference(typeof(MProcesso), "nrInterno")]
		public string nrInternoProcesso
		{
			get
			{
				if (this._dsNovoNroInterno != null)
				{
					return this._dsNovoNroInterno;
				}
				return this._nrInternoProcesso;
			}
			set
			{
				this._nrInternoProcesso = value;
			}
		}

		[DataReference(typeof(MProcesso), "dsNumeroExterno")]
		public string dsExternoProcesso
		{
			get
			{
				return this._dsExternoProcesso;
			}
			set
			{
				this._dsExternoProcesso = value;
			}
		}

		[DataReference(typeof(MCliente), "dsNome")]
		public string dsNomeClienteProcesso
		{
			get
			{
				return this._dsNomeClienteProcesso;
			}
			set
			{
				this._dsNomeClienteProcesso = value;
			}
		}

		[DataReference(typeof(MFuncionarioBase), "dsNome")]
		public string dsNomeFuncionarioExecutor
		{
			get
			{
				return this._dsNomeFuncionarioExecutor;
			}
			set
			{
				this._dsNomeFuncionarioExecutor = value;
			}
		}

		/// <summary>
		/// Maps to the column dsTitulo, whose casing differs from the property name.
		/// </summary>
		[ColumnAttributes("dsTitulo", typeof(string), false)]
		[DataReference(typeof(MProcessoSimples), "dsTitulo")]
		public string dstitulo
		{
			get
			{
				return this._dstitulo;
			}
			set
			{
				this._dstitulo = value;
			}
		}

		[DataReference(typeof(MProcesso), "nrSequencia")]
		public int NrSequencia
		{
			get
			{
				return this._nrSequencia;
			}
			set
			{
				this._nrSequencia = value;
			}
		}

		[DataReference(typeof(MPasta), "nrPasta")]
		public int nrPasta
		{
			get
			{
				return this._nrPasta;
			}
			set
			{
				this._nrPasta = value;
			}
		}

		[DataReference(typeof(MProcesso), "dsNomeRito")]
		public string dsNomeRito
		{
			get
			{
				return this._dsNomeRito;
			}
			set
			{
				this._dsNomeRito = value;
			}
		}

		[NoAutoDataLayerFill]
		public bool? permiteEditarItemDeAgenda
		{
			get
			{
				return this._permiteEditarItemDeAgenda;
			}
			set
			{
				this._permiteEditarItemDeAgenda = value;
			}
		}

		[NoAutoDataLayerFill]
		public string Classificacao
		{
			get
			{
				return this._classificacao;
			}
			set
			{
				this._classificacao = value;
			}
		}

		[NoAutoDataLayerFill]
		public bool? campoDataConclusaoItemDeAgendaBloqueado
		{
			get
			{
				return this._campoDataConclusaoItemDeAgendaBloqueado;
			}
			set
			{
				this._campoDataConclusaoItemDeAgendaBloqueado = value;
			}
		}

		[NoAutoDataLayerFill]
		public bool? editarApenasCampoObservacoesItemDeAgenda
		{
			get
			{
				return this._editarApenasCampoObservacoesItemDeAgenda;
			}
			set
			{
				this._editarApenasCampoObservacoesItemDeAgenda = value;
			}
		}

		[NoAutoDataLayerFill]
		public string NomeClienteFormatado
		{
			get
			{
				return this._nomeClienteFormatado;
			}
			set
			{
				this._nomeClienteFormatado = value;
			}
		}

		[NoAutoDataLayerFill]
		public string AreaFormatada
		{
			get
			{
				return this._areaFormatada;
			}
			set
			{
				this._areaFormatada = value;
			}
		}

		[NoAutoDataLayerFill]
		public string TituloCasoFormatado
		{
			get
			{
				return this._tituloCasoFormatado;
			}
			set
			{
				this._tituloCasoFormatado = value;
			}
		}

		[NoAutoDataLayerFill]
		public DateTime dtHrInicioCompromisso
		{
			get
			{
				// Takes the date from dtCompromisso and the hour, minute and second from hrInicio,
				// so milliseconds are dropped. For example, a start time of 14:30:15 on the item's
				// day gives that day at 14:30:15.
				return new DateTime(this._dtCompromisso.Year, this.dtCompromisso.Month, this.dtCompromisso.Day, this.hrInicio.Hour, this.hrInicio.Minute, this.hrInicio.Second);
			}
		}

		[NoAutoDataLayerFill]
		public bool TemAnexo
		{
			get
			{
				return this._TemAnexo;
			}
			set
			{
				this._TemAnexo = value;
			}
		}

		[NoAutoDataLayerFill]
		public int[] Participantes { get; set; }

		[NoAutoDataLayerFill]
		public bool HasParticipantes
		{
			get
			{
				// True when Participantes holds at least one participant id.
				return this.Participantes.EmptyIfNull<int>().Any<int>();
			}
		}

		[NoAutoDataLayerFill]
		public string dsPolosAtivos
		{
			get
			{
				return this._dsPolosAtivos;
			}
			set
			{
				this._dsPolosAtivos = value;
			}
		}

		[NoAutoDataLayerFill]
		public string dsPolosPassivos
		{
			get
			{
				return this._dsPolosPassivos;
			}
			set
			{
				this._dsPolosPassivos = value;
			}
		}

		[NoAutoDataLayerFill]
		public string dsClassificacaoDoPrazo
		{
			get
			{
				return this._dsClassificacaoDoPrazo;
			}
			set
			{
				this._dsClassificacaoDoPrazo = value;
			}
		}

		[NoAutoDataLayerFill]
		public string nrInternoProcessoEdsExternoProcesso
		{
			// A formatted number from Formata is returned alone, without the external number.
			// Otherwise the result joins the internal and external numbers with " - ", so "123"
			// and "0001" give "123 - 0001". If the external number is null, only the internal one
			// is returned. An empty external string is not null, so it still produces the
			// separator.
			get
			{
				if (this.dsNovoNroInterno != null)
				{
					return this.dsNovoNroInterno;
				}
				if (this.dsExternoProcesso != null)
				{
					return this.nrInternoProcesso + " - " + this.dsExternoProcesso;
				}
				return this.nrInternoProcesso;
			}
		}

		[NoAutoDataLayerFill]
		public string dsHierarquiaProcesso
		{
			get
			{
				return this._dsHierarquiaProcesso;
			}
			set
			{
				this._dsHierarquiaProcesso = value;
			}
		}

		[NoAutoDataLayerFill]
		public string nrTipoText
		{
			get
			{
				// The enum member name is passed to BindListObject.Translate to get the display
				// text.
				return BindListObject.Translate(typeof(TipoDeCompromisso), this.nrTipo.ToString());
			}
		}

		[NoAutoDataLayerFill]
		public string nrTipoTextDiferencial
		{
			get
			{
				// A work-type item linked to a process gets the fixed label "Compromisso de
				// processo" instead of the translated enum name.
				if (this._nrTipo == TipoDeCompromisso.DeTrabalho && this._cdProcesso != int.MinValue)
				{
					return "Compromisso de processo";
				}
				return BindListObject.Translate(typeof(TipoDeCompromisso), this.nrTipo.ToString());
			}
		}

		[NoAutoDataLayerFill]
		public MAnexoCompromisso[] AnexoCompromissos
		{
			get
			{
				return this._AnexoCompromissos;
			}
			set
			{
				this._AnexoCompromissos = value;
			}
		}

		[NoAutoDataLayerFill]
		public MCompromissoRecorrente Recorrente
		{
			get
			{
				return this._Recorrente;
			}
			set
			{
				this._Recorrente = value;
			}
		}

		[NoAutoDataLayerFill]
		public MFuncionarioBase[] ResponsaveisCoResponsaveis
		{
			get
			{
				return this._ResponsaveisCoResponsaveis;
			}
			set
			{
				this._ResponsaveisCoResponsaveis = value;
			}
		}

		public MExcecaoCompromisso[] Excecoes
		{
			get
			{
				return this._Excecoes;
			}
			set
			{
				this._Excecoes = value;
			}
		}

		[NoAutoDataLayerFill]
		public bool ocorrencia
		{
			get
			{
				return this._ocorrencia;
			}
			set
			{
				this._ocorrencia = value;
			}
		}

		[NoAutoDataLayerFill]
		public DateTime dtOcorrenciaNaSerie
		{
			get
			{
				return this._dtOcorrenciaNaSerie;
			}
			set
			{
				this._dtOcorrenciaNaSerie = value.Date;
			}
		}

		[NoAutoDataLayerFill]
		public DateTime hrInicioOcorrencia
		{
			get
			{
				return this._hrInicioOcorrencia;
			}
			set
			{
				this._hrInicioOcorrencia = value;
			}
		}

		[NoAutoDataLayerFill]
		public DateTime hrFimOcorrencia
		{
			get
			{
				return this._hrFimOcorrencia;
			}
			set
			{
				this._hrFimOcorrencia = value;
			}
		}

		[NoAutoDataLayerFill]
		public bool isExcecao
		{
			get
			{
				return this._isExcecao;
			}
			set
			{
				this._isExcecao = value;
			}
		}

		/// <summary>
		/// A null array and an empty array both report false.
		/// </summary>
		public bool _hasAnexoCompromissos
		{
			get
			{
				return this._AnexoCompromissos != null && this._AnexoCompromissos.Length != 0;
			}
		}

		public bool _hasRecorrente
		{
			get
			{
				return this._Recorrente != null;
			}
		}

		public bool _hasResponsaveisCoResponsaveis
		{
			get
			{
				return this._ResponsaveisCoResponsaveis != null && this._ResponsaveisCoResponsaveis.Length != 0;
			}
		}

		public bool _Realizado
		{
			get
			{
				// True once any completion date other than DateTime.MinValue has been set.
				return this._dtRealizacaoCompromisso != DateTime.MinValue;
			}
		}

		/// <summary>
		/// Expands the recurring item m into concrete items within the window. When dates is
		/// non-empty, only occurrence dates also found in dates are kept. The result follows the
		/// order of the date list produced by ObtemDatasDasOcorrencias.
		/// </summary>
		public static MCompromisso[] ListaOcorrencias(IMCompromisso m, DateTime[] dates, DateTime inicioPeriodo, DateTime fimPeriodo)
		{
			DataVerificaExcecao[] datas;
			if (dates != null && dates.Length != 0)
			{
				datas = MCompromisso.ObtemDatasDasOcorrencias(m, dates, inicioPeriodo, fimPeriodo);
			}
			else
			{
				datas = MCompromisso.ObtemDatasDasOcorrencias(m, inicioPeriodo, fimPeriodo);
			}
			// This lookup is built over the exceptions' dtCompromisso, meaning the date each
			// occurrence was moved to. The date list itself was matched on dtSerie, the original
			// slot date.
			MessageHelper.MessageIdsCollection messageIdsCollection = new MessageHelper.MessageIdsCollection(m.Excecoes, "dtCompromisso");
			// Several exceptions can land on the same day. The first time a day is met, all of its
			// exceptions are emitted together and the day is recorded here, so later entries for
			// that day add no duplicates. The time of day is ignored.
			ArrayList diasJaExpandidos = new ArrayList();
			List<MCompromisso> ocorrencias = new List<MCompromisso>();
			for (int i = 0; i < datas.Length; i++)
			{
				DataVerificaExcecao dataVerificaExcecao = datas[i];
				if (dataVerificaExcecao.isExcecao)
				{
					if (!diasJaExpandidos.Contains(dataVerificaExcecao.Data.Date))
					{
						MExcecaoCompromisso[] excecoesDoDia = (MExcecaoCompromisso[])messageIdsCollection.GetArray(dataVerificaExcecao.Data.Date);
						for (int j = 0; j < excecoesDoDia.Length; j++)
						{
							MExcecaoCompromisso mExcecaoCompromisso = excecoesDoDia[j];
							// Exceptions marked as deleted occurrences produce no item.
							if (!mExcecaoCompromisso.nrOcorrenciaExcluida)
							{
								MCompromisso mCompromisso = new MCompromisso();
								// Exception items are built from the exception's own data, not
								// from a clone of the series. The recurrence and the original slot
								// date and times are set again afterwards so the item still points
								// at the slot it replaced.
								mCompromisso.ObtemDadosParaCompromisso(mExcecaoCompromisso);
								mCompromisso.Recorrente = m.Recorrente;
								mCompromisso.dtOcorrenciaNaSerie = mExcecaoCompromisso.dtSerie;
								mCompromisso.hrInicioOcorrencia = mExcecaoCompromisso.hrInicioSerie;
								mCompromisso.hrFimOcorrencia = mExcecaoCompromisso.hrFimSerie;
								mCompromisso.isExcecao = true;
								ocorrencias.Add(mCompromisso);
							}
						}
						diasJaExpandidos.Add(dataVerificaExcecao.Data.Date);
					}
				}
				else
				{
					// Clone is MemberwiseClone, a shallow copy. Every occurrence therefore shares
					// the series' arrays (Excecoes, AnexoCompromissos, Participantes) and its
					// Recorrente object.
					MCompromisso ocorrenciaDaSerie = (MCompromisso)m.Clone();
					ocorrenciaDaSerie.Recorrente = m.Recorrente;
					ocorrenciaDaSerie.dtCompromisso = dataVerificaExcecao.Data.Date;
					ocorrenciaDaSerie.dtOcorrenciaNaSerie = ocorrenciaDaSerie.dtCompromisso;
					ocorrenciaDaSerie.ocorrencia = true;
					// The reminder keeps the series' lead time before dtCompromisso, and
					// hrLembreteOriginal is preferred over hrLembrete. For example, a series at
					// 00:00 with its reminder at 22:00 the day before has a 2-hour lead, so each
					// occurrence is reminded at 22:00 on the day before it. If neither reminder is
					// set, the occurrence keeps the cloned values.
					if (m.hrLembreteOriginal != DateTime.MinValue)
					{
						TimeSpan timeSpan = m.dtCompromisso.Subtract(m.hrLembreteOriginal);
						ocorrenciaDaSerie.hrLembreteOriginal = ocorrenciaDaSerie.dtCompromisso.Subtract(timeSpan);
						ocorrenciaDaSerie.hrLembrete = ocorrenciaDaSerie.hrLembreteOriginal;
					}
					else if (m.hrLembrete != DateTime.MinValue)
					{
						TimeSpan timeSpan = m.dtCompromisso.Subtract(m.hrLembrete);
						ocorrenciaDaSerie.hrLembreteOriginal = ocorrenciaDaSerie.dtCompromisso.Subtract(timeSpan);
						ocorrenciaDaSerie.hrLembrete = ocorrenciaDaSerie.hrLembreteOriginal;
					}
					// The start and end times are moved onto the occurrence's date, keeping hour,
					// minute and second. They are then recorded as the occurrence's own times.
					ocorrenciaDaSerie.hrInicio = new DateTime(dataVerificaExcecao.Data.Year, dataVerificaExcecao.Data.Month, dataVerificaExcecao.Data.Day, ocorrenciaDaSerie.hrInicio.Hour, ocorrenciaDaSerie.hrInicio.Minute, ocorrenciaDaSerie.hrInicio.Second);
					ocorrenciaDaSerie.hrFim = new DateTime(dataVerificaExcecao.Data.Year, dataVerificaExcecao.Data.Month, dataVerificaExcecao.Data.Day, ocorrenciaDaSerie.hrFim.Hour, ocorrenciaDaSerie.hrFim.Minute, ocorrenciaDaSerie.hrFim.Second);
					ocorrenciaDaSerie.hrInicioOcorrencia = ocorrenciaDaSerie.hrInicio;
					ocorrenciaDaSerie.hrFimOcorrencia = ocorrenciaDaSerie.hrFim;
					ocorrencias.Add(ocorrenciaDaSerie);
				}
			}
			return ocorrencias.ToArray();
		}

		/// <summary>
		/// Expands this item over the window with no extra date filter.
		/// </summary>
		public MCompromisso[] ListaOcorrencias(DateTime dtInicio, DateTime dtFim)
		{
			return MCompromisso.ListaOcorrencias(this, null, dtInicio, dtFim);
		}

		/// <summary>
		/// Keeps only those window dates whose value appears in dates.
		/// </summary>
		public static DataVerificaExcecao[] ObtemDatasDasOcorrencias(IMCompromisso m, DateTime[] dates, DateTime inicioPeriodo, DateTime fimPeriodo)
		{
			// Returns an empty array when the series produces no dates in the window.
			// Array.BinarySearch matches exact DateTime values, time of day included.
			DataVerificaExcecao[] array = MCompromisso.ObtemDatasDasOcorrencias(m, inicioPeriodo, fimPeriodo);
			if (array != null && array.Length != 0)
			{
				ArrayList arrayList = new ArrayList();
				for (int i = 0; i < array.Length; i++)
				{
					// dates must be sorted ascending, as Array.BinarySearch requires. Exception
					// entries carry their moved date, so that moved date is what gets matched.
					if (Array.BinarySearch(dates, array[i].Data) >= 0)
					{
						arrayList.Add(array[i]);
					}
				}
				return (DataVerificaExcecao[])arrayList.ToArray(typeof(DataVerificaExcecao));
			}
			return new DataVerificaExcecao[0];
		}

		/// <summary>
		/// Instance shortcut for the static date computation on this item.
		/// </summary>
		public DataVerificaExcecao[] ObtemDatasDasOcorrencias(DateTime inicio, DateTime fim)
		{
			return MCompromisso.ObtemDatasDasOcorrencias(this, inicio, fim);
		}

		/// <summary>
		/// m.Recorrente is read without a null check, so callers must pass an item that has a
		/// recurrence. The window is narrowed to the recurrence's start and end, and an end of
		/// DateTime.MinValue means open-ended. The caller's original bounds are kept for the
		/// moved-exception pass at the end. Generated dates carry the time of day of whichever
		/// start value was used.
		/// </summary>
		public static DataVerificaExcecao[] ObtemDatasDasOcorrencias(IMCompromisso m, DateTime inicio, DateTime fim)
		{
			DateTime inicioPedido = inicio;
			DateTime fimPedido = fim;
			MCompromissoRecorrente recorrente = m.Recorrente;
			ArrayList datasDaSerie = new ArrayList();
			if (recorrente.dtInicioRecorrencia > inicio)
			{
				inicio = recorrente.dtInicioRecorrencia;
			}
			if (recorrente.dtFimRecorrencia != DateTime.MinValue && recorrente.dtFimRecorrencia < fim)
			{
				fim = recorrente.dtFimRecorrencia;
			}
			DateTime data = inicio;
			if (recorrente.nrTipoRecorrencia == TipoDeRecorrencia.Diaria)
			{
				// With an interval of 1, every day from the narrowed start to the end is added.
				if (recorrente.nrACada == 1)
				{
					while (data <= fim)
					{
						datasDaSerie.Add(data);
						data = data.AddDays(1.0);
					}
				}
				else
				{
					// With a longer interval, stepping starts from the recurrence start so the
					// cycle stays anchored to the series rather than to the window. Days before
					// the window are skipped. For example, starting on day 1 every 3 days with a
					// window of days 5 to 12 gives days 7 and 10.
					data = recorrente.dtInicioRecorrencia;
					while (data <= fim)
					{
						if (data >= inicio)
						{
							datasDaSerie.Add(data);
						}
						data = data.AddDays(recorrente.nrACada);
					}
				}
			}
			else if (recorrente.nrTipoRecorrencia == TipoDeRecorrencia.Semanal)
			{
				// Each day is checked against its weekday flag. Exactly one weekday matches any
				// given day, so a date is added at most once.
				if (recorrente.nrACada == 1)
				{
					while (data <= fim)
					{
						if (data.DayOfWeek == DayOfWeek.Sunday && recorrente.inDomingo)
						{
							datasDaSerie.Add(data);
						}
						if (data.DayOfWeek == DayOfWeek.Monday && recorrente.inSegundaFeira)
						{
							datasDaSerie.Add(data);
						}
						if (data.DayOfWeek == DayOfWeek.Tuesday && recorrente.inTercaFeira)
						{
							datasDaSerie.Add(data);
						}
						if (data.DayOfWeek == DayOfWeek.Wednesday && recorrente.inQuartaFeira)
						{
							datasDaSerie.Add(data);
						}
						if (data.DayOfWeek == DayOfWeek.Thursday && recorrente.inQuintaFeira)
						{
							datasDaSerie.Add(data);
						}
						if (data.DayOfWeek == DayOfWeek.Friday && recorrente.inSextaFeira)
						{
							datasDaSerie.Add(data);
						}
						if (data.DayOfWeek == DayOfWeek.Saturday && recorrente.inSabado)
						{
							datasDaSerie.Add(data);
						}
						data = data.AddDays(1.0);
					}
				}
				else
				{
					// Walks from the recurrence start. After every seventh day scanned, it jumps
					// (nrACada - 1) * 7 extra days. With nrACada 2, seven days are scanned and the
					// next seven skipped. Weeks are counted from the start date, not from a fixed
					// weekday.
					data = recorrente.dtInicioRecorrencia;
					int diasNaSemana = 0;
					while (data <= fim)
					{
						if (data >= inicio)
						{
							if (data.DayOfWeek == DayOfWeek.Sunday && recorrente.inDomingo)
							{
								datasDaSerie.Add(data);
							}
							if (data.DayOfWeek == DayOfWeek.Monday && recorrente.inSegundaFeira)
							{
								datasDaSerie.Add(data);
							}
							if (data.DayOfWeek == DayOfWeek.Tuesday && recorrente.inTercaFeira)
							{
								datasDaSerie.Add(data);
							}
							if (data.DayOfWeek == DayOfWeek.Wednesday && recorrente.inQuartaFeira)
							{
								datasDaSerie.Add(data);
							}
							if (data.DayOfWeek == DayOfWeek.Thursday && recorrente.inQuintaFeira)
							{
								datasDaSerie.Add(data);
							}
							if (data.DayOfWeek == DayOfWeek.Friday && recorrente.inSextaFeira)
							{
								datasDaSerie.Add(data);
							}
							if (data.DayOfWeek == DayOfWeek.Saturday && recorrente.inSabado)
							{
								datasDaSerie.Add(data);
							}
						}
						diasNaSemana++;
						if (diasNaSemana >= 7)
						{
							diasNaSemana = 0;
							data = data.AddDays((recorrente.nrACada - 1) * 7);
						}
						data = data.AddDays(1.0);
					}
				}
			}
			else if (recorrente.nrTipoRecorrencia == TipoDeRecorrencia.Mensal)
			{
				// Steps nrACada months from the first day of the start month. The day is clamped
				// to the month's length, so day 31 becomes 30 in a 30-day month. The time-free
				// date is kept only if it falls within the narrowed window.
				DateTime inicioDoMes = recorrente.dtInicioRecorrencia;
				inicioDoMes = new DateTime(inicioDoMes.Year, inicioDoMes.Month, 1);
				while (inicioDoMes <= fim)
				{
					data = inicioDoMes;
					int diasNoMes = DateTime.DaysInMonth(inicioDoMes.Year, inicioDoMes.Month);
					int dia = (recorrente.nrDiaDoMes <= diasNoMes) ? recorrente.nrDiaDoMes : diasNoMes;
					data = new DateTime(inicioDoMes.Year, inicioDoMes.Month, dia);
					if (data >= inicio && data <= fim)
					{
						datasDaSerie.Add(data);
					}
					inicioDoMes = inicioDoMes.AddMonths(recorrente.nrACada);
				}
			}
			else if (recorrente.nrTipoRecorrencia == TipoDeRecorrencia.Anual)
			{
				// Scans every day in the window for the configured month and day. A month-2,
				// day-29 setting therefore matches only in leap years.
				while (data <= fim)
				{
					if (data.Month == recorrente.nrMesDoAno && data.Day == recorrente.nrDiaDoMes)
					{
						datasDaSerie.Add(data);
					}
					data = data.AddDays(1.0);
				}
			}
			// Exceptions are matched by their original slot date (dtSerie), and only the first
			// exception in a slot is used. If it is not deleted, the slot's date is replaced by
			// the exception's moved date and flagged as an exception. If it is deleted, the slot
			// is dropped. Slots without an exception pass through as regular dates.
			DateTime[] datas = (DateTime[])datasDaSerie.ToArray(typeof(DateTime));
			ArrayList excecoesUsadas = new ArrayList();
			ArrayList resultado = new ArrayList();
			if (datas != null && datas.Length != 0)
			{
				// A null exception list on m is replaced with an empty array, so this call changes
				// the item passed in.
				if (m.Excecoes == null)
				{
					m.Excecoes = new MExcecaoCompromisso[0];
				}
				MessageHelper.MessageIdsCollection messageIdsCollection = new MessageHelper.MessageIdsCollection(m.Excecoes, "dtSerie");
				for (int i = 0; i < datas.Length; i++)
				{
					MExcecaoCompromisso[] excecoesDoSlot = (MExcecaoCompromisso[])messageIdsCollection.GetArray(datas[i].Date);
					DataVerificaExcecao dataVerificaExcecao = new DataVerificaExcecao();
					if (excecoesDoSlot != null && excecoesDoSlot.Length != 0)
					{
						if (!excecoesDoSlot[0].nrOcorrenciaExcluida)
						{
							datas[i] = excecoesDoSlot[0].dtCompromisso;
							dataVerificaExcecao.Data = datas[i];
							excecoesUsadas.Add(excecoesDoSlot[0]);
							dataVerificaExcecao.isExcecao = true;
							resultado.Add(dataVerificaExcecao);
						}
					}
					else
					{
						dataVerificaExcecao.Data = datas[i];
						dataVerificaExcecao.isExcecao = false;
						resultado.Add(dataVerificaExcecao);
					}
				}
			}
			// Exceptions not used above, not deleted, and whose moved date falls within the
			// caller's original window are appended. This brings in occurrences whose slot lies
			// outside the window but were moved into it. Because they are appended after the
			// series dates, the final list is not necessarily in date order.
			if (m.Excecoes != null && m.Excecoes.Length != 0)
			{
				MExcecaoCompromisso[] excecoes = m.Excecoes;
				for (int i = 0; i < excecoes.Length; i++)
				{
					MExcecaoCompromisso mExcecaoCompromisso = excecoes[i];
					if (!excecoesUsadas.Contains(mExcecaoCompromisso) && !mExcecaoCompromisso.nrOcorrenciaExcluida && mExcecaoCompromisso.dtCompromisso.Date >= inicioPedido.Date && mExcecaoCompromisso.dtCompromisso.Date <= fimPedido.Date)
					{
						DataVerificaExcecao excecaoMovida = new DataVerificaExcecao();
						excecaoMovida.Data = mExcecaoCompromisso.dtCompromisso;
						excecaoMovida.isExcecao = true;
						resultado.Add(excecaoMovida);
					}
				}
			}
			return (DataVerificaExcecao[])resultado.ToArray(typeof(DataVerificaExcecao));
		}

		/// <summary>
		/// Copies the attachments that apply to the whole series (dtSerie unset) or to the slot of
		/// excecaoAtual. Each copy is a new object carrying only the fields assigned here.
		/// anexosACopiar must not be null, and an empty array comes back when nothing matches.
		/// </summary>
		public MAnexoCompromisso[] ObtemDadosAnexoParaCompromisso(MAnexoCompromisso[] anexosACopiar, MExcecaoCompromisso excecaoAtual)
		{
			List<MAnexoCompromisso> list = new List<MAnexoCompromisso>();
			for (int i = 0; i < anexosACopiar.Length; i++)
			{
				MAnexoCompromisso mAnexoCompromisso = anexosACopiar[i];
				if (mAnexoCompromisso.dtSerie == DateTime.MinValue || mAnexoCompromisso.dtSerie == excecaoAtual.dtSerie)
				{
					MAnexoCompromisso copia = new MAnexoCompromisso();
					copia.cdCompromisso = mAnexoCompromisso.cdCompromisso;
					copia.dsNome = mAnexoCompromisso.dsNome;
					copia.dtAnexo = mAnexoCompromisso.dtAnexo;
					copia.dsNomeArquivo = mAnexoCompromisso.dsNomeArquivo;
					copia.dsTipoConteudo = mAnexoCompromisso.dsTipoConteudo;
					copia.dnArquivo = mAnexoCompromisso.dnArquivo;
					copia.tamanhoDoArquivo = mAnexoCompromisso.tamanhoDoArquivo;
					copia.dsKeyName = mAnexoCompromisso.dsKeyName;
					list.Add(copia);
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Overwrites this item with the exception's data and marks it as an occurrence. Start and
		/// end times are rebuilt on the exception's date. The comments pass through the truncating
		/// setter, and the setter of dtOcorrenciaNaSerie drops the time. Recorrente, Excecoes and
		/// attachments are left untouched, which is why ListaOcorrencias sets Recorrente itself.
		/// </summary>
		public void ObtemDadosParaCompromisso(MExcecaoCompromisso mExcecao)
		{
			this.cdCompromisso = mExcecao.cdCompromisso;
			this.cdFuncionario = mExcecao.cdFuncionario;
			this.dsAssunto = mExcecao.dsAssunto;
			this.dsLocal = mExcecao.dsLocal;
			this.cdProcesso = mExcecao.cdProcesso;
			this.dsProcInfoCustomizado = mExcecao.dsProcInfoCustomizado;
			this.dsNomeClienteProcesso = mExcecao.dsNomeClienteProcesso;
			this.dsNomeFuncionarioExecutor = mExcecao.dsFuncionarioExecutor;
			this.dsNomeFuncionario = mExcecao.dsFuncionario;
			this.dtCompromisso = mExcecao.dtCompromisso;
			this.hrInicio = new DateTime(this.dtCompromisso.Year, this.dtCompromisso.Month, this.dtCompromisso.Day, mExcecao.hrInicio.Hour, mExcecao.hrInicio.Minute, mExcecao.hrInicio.Second);
			this.hrFim = new DateTime(this.dtCompromisso.Year, this.dtCompromisso.Month, this.dtCompromisso.Day, mExcecao.hrFim.Hour, mExcecao.hrFim.Minute, mExcecao.hrFim.Second);
			this.hrLembrete = mExcecao.hrLembrete;
			this.hrLembreteResponsavel = mExcecao.hrLembreteResponsavel;
			this.dsComentarios = mExcecao.dsComentarios;
			this.nrTipo = mExcecao.nrTipo;
			this.inSecreto = mExcecao.inSecreto;
			this.nrSituacaoLembrete = mExcecao.nrSituacaoLembrete;
			this.cdFuncionarioExecutor = mExcecao.cdFuncionarioExecutor;
			this.dtRealizacaoCompromisso = mExcecao.dtRealizacaoCompromisso;
			this.dtRegistroRealizacao = mExcecao.dtRegistroRealizacao;
			this.dsObservacoesRealizacao = mExcecao.dsObservacoesRealizacao;
			this.nrSituacaoLembreteAtrasado = mExcecao.nrSituacaoLembreteAtrasado;
			this.inAvisadoAVencer = mExcecao.inAvisadoAVencer;
			this.nrStatusCompromisso = mExcecao.nrStatusCompromisso;
			this.dtOcorrenciaNaSerie = mExcecao.dtSerie;
			this.hrInicioOcorrencia = mExcecao.hrInicioSerie;
			this.hrFimOcorrencia = mExcecao.hrFimSerie;
			this.ocorrencia = true;
			this.hrLembreteOriginal = mExcecao.hrLembreteOriginal;
		}

		/// <summary>
		/// Concatenates each item's occurrences for the window, in source order. A null or empty
		/// source gives an empty list. Every item needs a recurrence, because ListaOcorrencias
		/// reads it.
		/// </summary>
		public static List<MCompromisso> GeraOcorrenciasDosCompromissos(IEnumerable<IMCompromisso> source, DateTime dtInicio, DateTime dtFim)
		{
			List<MCompromisso> lst = new List<MCompromisso>();
			if (source != null && source.Count<IMCompromisso>() > 0)
			{
				source.ToList<IMCompromisso>().ForEach(delegate(IMCompromisso item)
				{
					lst.AddRange(MCompromisso.ListaOcorrencias(item, null, dtInicio, dtFim));
				});
			}
			return lst;
		}

		/// <summary>
		/// Copies from the argument, not from this instance. The new key starts at int.MinValue,
		/// and arrays and Recorrente are shared rather than copied. dsClassificacaoDoPrazo fills
		/// both classification members, and the completion date fills both dtRealizacao and
		/// dtRealizacaoCompromisso. nrInternoProcesso is read through its getter, so a formatted
		/// number is carried over. Members not assigned here, such as custom_fields, cdCliente and
		/// dtLimite, keep the new instance's values.
		/// </summary>
		public MPrazoPublicacao ToPrazoPublicacao(MCompromisso compromisso)
		{
			return new MPrazoPublicacao
			{
				cdPrazoPublicacao = int.MinValue,
				cdCompromisso = compromisso.cdCompromisso,
				cdProcesso = compromisso.cdProcesso,
				cdFuncionario = compromisso.cdFuncionario,
				cdFuncionarioExecutor = compromisso.cdFuncionarioExecutor,
				dsAssunto = compromisso.dsAssunto,
				dsComentarios = compromisso.dsComentarios,
				dsLocal = compromisso.dsLocal,
				dsNomeFuncionario = compromisso.dsNomeFuncionario,
				dsExternoProcesso = compromisso.dsExternoProcesso,
				dsClassificacaoDoPrazo = compromisso.dsClassificacaoDoPrazo,
				NrSequencia = compromisso.NrSequencia,
				dstitulo = compromisso.dstitulo,
				dsProcInfoCustomizado = compromisso.dsProcInfoCustomizado,
				dsObservacoesRealizacao = compromisso.dsObservacoesRealizacao,
				dtCompromisso = compromisso.dtCompromisso,
				dtCriacao = compromisso.dtCriacao,
				dtRealizacao = compromisso.dtRealizacaoCompromisso,
				dsPolosAtivos = compromisso.dsPolosAtivos,
				dsPolosPassivos = compromisso.dsPolosPassivos,
				dsNomeRito = compromisso.dsNomeRito,
				dsNovoNroInterno = compromisso.dsNovoNroInterno,
				dsHierarquiaProcesso = compromisso.dsHierarquiaProcesso,
				ResponsaveisCoResponsaveis = compromisso.ResponsaveisCoResponsaveis,
				AnexoCompromissos = compromisso.AnexoCompromissos,
				nrTipo = compromisso.nrTipo,
				cdTituloCobranca = compromisso.cdTituloCobranca,
				Excecoes = compromisso.Excecoes,
				hrInicio = compromisso.hrInicio,
				hrFim = compromisso.hrFim,
				hrLembrete = compromisso.hrLembrete,
				inSecreto = compromisso.inSecreto,
				isExcecao = compromisso.isExcecao,
				nrPasta = compromisso.nrPasta,
				Participantes = compromisso.Participantes,
				Recorrente = compromisso.Recorrente,
				TemAnexo = compromisso.TemAnexo,
				cdCompromissoPai = compromisso.cdCompromissoPai,
				dsNomeClienteProcesso = compromisso.dsNomeClienteProcesso,
				dsClassificacao = compromisso.dsClassificacaoDoPrazo,
				dsNomeFuncionarioExecutor = compromisso.dsNomeFuncionarioExecutor,
				dtOcorrenciaNaSerie = compromisso.dtOcorrenciaNaSerie,
				dtRealizacaoCompromisso = compromisso.dtRealizacaoCompromisso,
				dtRegistroRealizacao = compromisso.dtRegistroRealizacao,
				hrFimOcorrencia = compromisso.hrFimOcorrencia,
				hrInicioOcorrencia = compromisso.hrInicioOcorrencia,
				hrLembreteOriginal = compromisso.hrLembreteOriginal,
				hrLembreteResponsavel = compromisso.hrLembreteResponsavel,
				inAvisadoAVencer = compromisso.inAvisadoAVencer,
				nrInternoProcesso = compromisso.nrInternoProcesso,
				nrSituacaoLembrete = compromisso.nrSituacaoLembrete,
				nrSituacaoLembreteAtrasado = compromisso.nrSituacaoLembreteAtrasado,
				nrStatusCompromisso = compromisso.nrStatusCompromisso,
				ocorrencia = compromisso.ocorrencia
			};
		}

		/// <summary>
		/// Shallow copy. Value fields and string references are duplicated, while arrays and
		/// Recorrente stay shared with the original.
		/// </summary>
		public object Clone()
		{
			return base.MemberwiseClone();
		}

		[NoAutoDataLayerFill]
		public string dsProcInfoCustomizado
		{
			get
			{
				return this._dsProcInfoCustomizado;
			}
			set
			{
				this._dsProcInfoCustomizado = value;
			}
		}

		[NoAutoDataLayerFill]
		public string dsNovoNroInterno
		{
			get
			{
				return this._dsNovoNroInterno;
			}
			set
			{
				this._dsNovoNroInterno = value;
			}
		}

		/// <summary>
		/// Runs only for items linked to a process, and only while no formatted number is stored.
		/// After a non-null result, later calls do nothing. The raw internal number is passed,
		/// because the getter returns it while dsNovoNroInterno is still null. A null result leaves
		/// the item unformatted, so the next call tries again.
		/// </summary>
		public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
		{
			if (this.cdProcesso != int.MinValue && this._dsNovoNroInterno == null)
			{
				this._dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(this.nrInternoProcesso, this);
			}
		}
	}
}
