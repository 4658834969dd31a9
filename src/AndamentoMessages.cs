/*
 * Describes andamento records. MAndamentoSimples holds the key, the process, two dates and a text
 * split across two columns. MAndamento adds author and reviewer ids and names, status and
 * classification enums, and attachment data, and its subclasses add columns read from joined
 * classification or process rows. Class-level Join attributes link the tables, and DataReference
 * on a property names the joined type and column it is read from. Integer and date fields start at
 * int.MinValue or DateTime.MinValue, and computed properties here treat int.MinValue as unset.
 */
using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

#pragma warning disable 1591

namespace TORMETO.LawOffice.Messages {
	/// <summary>
	/// Two left joins reach the employee table for author and reviewer through two distinct types,
	/// MFuncionarioBase and _MFuncionarioBase; dsNomeAutor and dsNomeRevisor each reference one of
	/// them, which keeps the two dsNome columns apart. XmlInclude lets XmlSerializer accept an
	/// MAndamentoComClassificacao where an MAndamento is declared.
	/// </summary>
	[
	DefaultTableName( "TAndamento" ),
	Join( typeof(MAndamento), "cdAutor", TORMETO.Framework.Data.JoinType.LeftJoin, typeof(MFuncionarioBase), "cdFuncionario" ), // Autor
	Join( typeof(MAndamento), "cdRevisor", TORMETO.Framework.Data.JoinType.LeftJoin, typeof(_MFuncionarioBase), "cdFuncionario" ), // Revisor
	XmlInclude( typeof(MAndamentoComClassificacao) )
	]
	[Serializable]
	public class MAndamento : MAndamentoSimples {
		public int cdProcessoDecisao { get { return _cdProcessoDecisao; } set { _cdProcessoDecisao = value; } }
		public int cdAutor { get { return _cdAutor; } set { _cdAutor = value; } }
		public DateTime dtRevisao { get { return _dtRevisao; } set { _dtRevisao = value; } }
		public int cdRevisor { get { return _cdRevisor; } set { _cdRevisor = value; } }
		public eClassificacaoAutomaticaDeAndamento nrClassificacaoAutomatica { get { return _nrClassificacaoAutomatica; } set { _nrClassificacaoAutomatica = value; } }
		/// <summary>
		/// Read-only text looked up through EnumHelper by the name of the current
		/// nrClassificacaoAutomatica member; it has no setter.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsClassificacaoAutomatica { get { return Helpers.EnumHelper<eClassificacaoAutomaticaDeAndamento>.GetEnumDescription(nrClassificacaoAutomatica.ToString()); } }
		public eTipoClassificacaoAutomatica nrTipoClassificacaoAutomatica { get { return _nrTipoClassificacaoAutomatica; } set { _nrTipoClassificacaoAutomatica = value; } }
		/// <summary>
		/// Same lookup as dsClassificacaoAutomatica, applied to the classification type field.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsTipoClassificacaoAutomatica { get { return Helpers.EnumHelper<eTipoClassificacaoAutomatica>.GetEnumDescription(_nrTipoClassificacaoAutomatica.ToString()); } }
		public Messages.Push.TipoDePush nrTipo { get { return _nrTipo; } set { _nrTipo = value; } }
		public int cdPublicacaoAndamento { get { return _cdPublicacaoAndamento; } set { _cdPublicacaoAndamento = value; } }

		private int _cdAutor = int.MinValue;
		private DateTime _dtRevisao = DateTime.MinValue;
		private int _cdRevisor = int.MinValue;
		private eTipoClassificacaoAutomatica _nrTipoClassificacaoAutomatica = eTipoClassificacaoAutomatica.None;

		// Parâmetro de criação de andamento a partir de template de andamento.
		public int cdAndamentoTemplate { get { return _cdAndamentoTemplate; } set { _cdAndamentoTemplate = value; } }
		private int _cdAndamentoTemplate = int.MinValue;

		/// <summary>
		/// Filled from dsNome of the join on cdAutor declared on the class.
		/// </summary>
		[DataReference(typeof(MFuncionarioBase), "dsNome")]
		public string dsNomeAutor { get { return _dsNomeAutor; } set { _dsNomeAutor = value; } }
		private string _dsNomeAutor;

		public bool inUsoInterno { get { return _inUsoInterno; } set { _inUsoInterno = value; } }
		private bool _inUsoInterno;

		/// <summary>
		/// Reads dsNome through the _MFuncionarioBase join, the one keyed on cdRevisor.
		/// </summary>
		[DataReference(typeof(_MFuncionarioBase), "dsNome")]
		public string dsNomeRevisor { get { return _dsNomeRevisor; } set { _dsNomeRevisor = value; } }
		private string _dsNomeRevisor;

		public SituacaoDeAndamento nrSituacao { get { return _nrSituacao; } set { _nrSituacao = value; } }
		private SituacaoDeAndamento _nrSituacao = SituacaoDeAndamento.None;

		public string dsCodigoOriginal { get; set; }
		/// <summary>
		/// Display text for nrSituacao from BindListObject.Translate, keyed on the enum member
		/// name.
		/// </summary>
		[NoAutoDataLayerFill]
		public string nrSituacaoText { get { return BindListObject.Translate( typeof( SituacaoDeAndamento ), _nrSituacao.ToString() ); } }
		/// <summary>
		/// Only a Publicado andamento gets text, built as the revision date string, " - ", then the
		/// reviewer name; any other status returns null. A dtRevisao still at DateTime.MinValue is
		/// printed as that date.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsDadosPublicacao { get { return nrSituacao == SituacaoDeAndamento.Publicado ? this.dtRevisao.ToString() + " - " + this.dsNomeRevisor : null; } }
		public bool inManual { get { return _inManual; } set { _inManual = value; } }
		/// <summary>
		/// Inverse view over the same _inManual field: setting inAutomatico to true stores inManual
		/// as false and the reverse, so the two never disagree.
		/// </summary>
		[NoAutoDataLayerFill]
		public bool inAutomatico { get { return !_inManual; } set { _inManual = !value; } }
		/// <summary>
		/// Starts at int.MinValue, which _hasAnexos counts as no attachments because it is not
		/// above 0.
		/// </summary>
		[NoAutoDataLayerFill]
		public int NumeroDeAnexos { get { return _NumeroDeAnexos; } set { _NumeroDeAnexos = value; } }
		private int _NumeroDeAnexos = int.MinValue;
		[NoAutoDataLayerFill]
		public CaixaDeMensagem NovoAndamentoParaRevisao { get { return _NovoAndamentoParaRevisao; } set { _NovoAndamentoParaRevisao = value; } }
		private CaixaDeMensagem _NovoAndamentoParaRevisao = CaixaDeMensagem.None;
		public int cdAndamentoClassificacao { get { return _cdAndamentoClassificacao; } set { _cdAndamentoClassificacao = value; } }

		private int _cdAndamentoClassificacao = int.MinValue;
		private int _cdPublicacaoAndamento = int.MinValue;
		private Messages.Push.TipoDePush _nrTipo = Messages.Push.TipoDePush.None;
		private eClassificacaoAutomaticaDeAndamento _nrClassificacaoAutomatica = eClassificacaoAutomaticaDeAndamento.None;
		private int _cdProcessoDecisao = int.MinValue;
		private bool _inManual;

		#region Anexos

		[NoAutoDataLayerFill]
		public MAnexoBase[] Anexos
		{
			get { return _Anexos; }
			set { _Anexos = value; }
		}

		private MAnexoBase[] _Anexos;

		/// <summary>
		/// True when the Anexos array has at least one item or the count is positive; either source
		/// is enough, so a count set without loading the array still reports attachments. A null
		/// array with the count at int.MinValue gives false.
		/// </summary>
		public bool _hasAnexos
		{
			get
			{
				return ( _Anexos != null && _Anexos.Length > 0 ) || _NumeroDeAnexos > 0;
			}
		}

		#endregion
		
		[NoAutoDataLayerFill]
		public bool IsEditable { get { return _IsEditable; } set { _IsEditable = value; } }
		private bool _IsEditable = false;

		#region SortClasses
		/// <summary>
		/// Orders MAndamento items by dtCompetencia ascending. Both arguments are cast directly, so
		/// any other object type throws InvalidCastException, and unset dates (DateTime.MinValue)
		/// sort first.
		/// </summary>
		public class SortAscBy_Data : IComparer
		{
			public int Compare( object x, object y )
			{
				return ( (MAndamento)x ).dtCompetencia.CompareTo( ( (MAndamento)y ).dtCompetencia );
			}
		}

		#endregion
	}

	/// <summary>
	/// Narrow view of TAndamento with only the process id and the two dates, none of the text or
	/// people fields.
	/// </summary>
	[DefaultTableName( "TAndamento" )]
	[Serializable]
	public class MAndamentoSimplesProcesso : IMessage
	{
		public int cdProcesso { get { return _cdProcesso; } set { _cdProcesso = value; } }
		public DateTime dtCompetencia { get { return _dtCompetencia; } set { _dtCompetencia = value; } }
		public DateTime dtInclusao { get { return _dtInclusao; } set { _dtInclusao = value; } }

		private int _cdProcesso = int.MinValue;
		private DateTime _dtCompetencia = DateTime.MinValue;
		private DateTime _dtInclusao = DateTime.MinValue;
	}

	[
	DefaultTableName( "TAndamento" )
	]
	[Serializable]
	public class MAndamentoSimples : IMessage {
		/// <summary>
		/// Identity primary key, starting at int.MinValue until a value is assigned.
		/// </summary>
		[PrimaryKey, Identity]
		public int cdAndamento { get { return _cdAndamento; } set { _cdAndamento = value; } }
		public string dsAndamento { get { return _dsAndamento; } set { _dsAndamento = value; } }
		public string dsAndamentoContinuacao { get { return _dsAndamentoContinuacao; } set { _dsAndamentoContinuacao = value; } }
		public int cdProcesso { get { return _cdProcesso; } set { _cdProcesso = value; } }
		public DateTime dtCompetencia { get { return _dtCompetencia; } set { _dtCompetencia = value; } }
		public DateTime dtInclusao { get { return _dtInclusao; } set { _dtInclusao = value; } }

		/// <summary>
		/// Concatenates the two text parts; a null or empty continuation returns dsAndamento alone.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsAndamentoCompleto {
			get {
				if ( dsAndamentoContinuacao == null || dsAndamentoContinuacao.Length == 0 )
					return _dsAndamento;
				return _dsAndamento + dsAndamentoContinuacao;
			}
			// Up to 4000 characters go entirely into dsAndamento, with an empty continuation.
			// Longer text is cut after the last space within the first 3999 characters, or else
			// after the last '.', or else after character 3999. For example, 5000 characters whose
			// last space in that range is at index 3990 give 3991 characters ending in that space,
			// plus 4009 in the continuation. Reading the getter back yields the input unchanged.
			// Length is read first, so a null value throws.
			set {
				if ( value.Length <= 4000 ) {
					dsAndamento = value;
					dsAndamentoContinuacao = "";
				} else {
					int pos = value.Substring( 0, 3999 ).LastIndexOf( ' ' );
					if ( pos < 0 ) pos = value.Substring( 0, 3999 ).LastIndexOf( '.' );
					if ( pos < 0 ) pos = 3999;
					dsAndamento = value.Substring( 0, pos + 1 );
					dsAndamentoContinuacao = value.Substring( pos + 1 );
				}
			}
		}
	
		private int _cdAndamento = int.MinValue;
		private int _cdProcesso = int.MinValue;
		private DateTime _dtCompetencia = DateTime.MinValue;
		private DateTime _dtInclusao = DateTime.MinValue;
		private string _dsAndamento;
		private string _dsAndamentoContinuacao;
	}

	/// <summary>
	/// Bundles one process id with its andamento list and a flag saying whether a new one may be
	/// created; unlike the other classes here it has no table attribute.
	/// </summary>
	[Serializable]
	public class MDadosAndamentosDeProcesso : IMessage
	{
		public int cdProcesso { get { return _cdProcesso; } set { _cdProcesso = value; } }
		public MAndamento[] Andamentos { get { return _Andamentos; } set { _Andamentos = value; } }
		public bool inPodeCriarNovoAndamento { get { return _inPodeCriarNovoAndamento; } set { _inPodeCriarNovoAndamento = value; } }

		MAndamento[] _Andamentos;
		bool _inPodeCriarNovoAndamento;
		int _cdProcesso = int.MinValue;
	}

	/// <summary>
	/// Pairs an andamento id with an attachment id, using an inner join from TAndamento to MAnexo
	/// on cdAndamento.
	/// </summary>
	[
	DefaultTableName( "TAndamento" ),
	Join( typeof(MAndamentoComAnexo), "cdAndamento", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MAnexo), "cdAndamento" )
	]
	[Serializable]
	public class MAndamentoComAnexo : IMessage
	{
		public int cdAndamento { get { return _cdAndamento; } set{ _cdAndamento = value; } }
		[DataReference(typeof(MAnexo), "cdAnexo")]
		public int cdAnexo { get { return _cdAnexo; } set{ _cdAnexo = value; } }
		int _cdAndamento = int.MinValue;
		int _cdAnexo = int.MinValue;
	}

	/// <summary>
	/// Adds the classification row's order, name and report flag through a left join on
	/// cdAndamentoClassificacao.
	/// </summary>
	[
	JoinAttribute(typeof(MAndamento), "cdAndamentoClassificacao", TORMETO.Framework.Data.JoinType.LeftJoin, typeof(MAndamentoClassificacao), "cdAndamentoClassificacao")
	]
	[Serializable]
	public class MAndamentoComClassificacao : MAndamento
	{
		bool _inExibirEmRelatorio;
		int _nrOrdem = int.MinValue;
		[DataReference( typeof( MAndamentoClassificacao ), "nrOrdem" )]
		public int nrOrdem { get { return _nrOrdem; } set { _nrOrdem = value; } }
		string _dsClassificacao;
		[DataReference( typeof( MAndamentoClassificacao ), "dsNome" )]
		public string dsClassificacao { get { return _dsClassificacao; } set { _dsClassificacao = value; } }
		[DataReference( typeof( MAndamentoClassificacao ), "inExibirEmRelatorio" )]
		public bool inExibirEmRelatorio { get { return _inExibirEmRelatorio; } set { _inExibirEmRelatorio = value; } }
		/// <summary>
		/// Uses the automatic classification text whenever nrClassificacaoAutomatica is not None,
		/// otherwise the joined classification name.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsClassificacaoEfetiva { get { return nrClassificacaoAutomatica != eClassificacaoAutomaticaDeAndamento.None ? dsClassificacaoAutomatica : dsClassificacao; } }

		#region SortClasses
		/// <summary>
		/// Sorts by nrOrdem first. On a tie it compares dtCompetencia when the classification ids
		/// match, and compares dsClassificacao text when they differ, rather than the ids. Example:
		/// two items with nrOrdem 1 and ids 5 ("B") and 7 ("A") put id 7 first. Unset nrOrdem
		/// (int.MinValue) sorts before any set order.
		/// </summary>
		public class SortAscBy_Data_Tipo : IComparer
		{
			public int Compare( object x, object y )
			{
				MAndamentoComClassificacao mx = (MAndamentoComClassificacao)x;
				MAndamentoComClassificacao my = (MAndamentoComClassificacao)y;
				int c = mx.nrOrdem.CompareTo( my.nrOrdem );
				return c == 0 ? mx.cdAndamentoClassificacao.CompareTo( my.cdAndamentoClassificacao ) == 0 ? mx.dtCompetencia.CompareTo( my.dtCompetencia ) : mx.dsClassificacao.CompareTo( my.dsClassificacao ) : c;
			}
		}
		#endregion
	}

	[
	DefaultTableName( "TAndamentoClassificacao" ),
	]
	[Serializable]
	public class MAndamentoClassificacao : IMessage
	{
		[PrimaryKey, Identity]
		public int cdAndamentoClassificacao { get { return _cdAndamentoClassificacao; } set { _cdAndamentoClassificacao = value; } }
		public int nrOrdem { get { return _nrOrdem; } set { _nrOrdem = value; } }
		public string dsNome { get { return _dsNome; } set { _dsNome = value; } }
		public int cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }
		public bool inExibirEmRelatorio { get { return _inExibirEmRelatorio; } set { _inExibirEmRelatorio = value; } }

		string _dsNome;
		int _cdAndamentoClassificacao = int.MinValue;
		int _cdEscritorio = int.MinValue;
		int _nrOrdem = int.MinValue;
		bool _inExibirEmRelatorio;
	}

	/// <summary>
	/// TAndamento rows left-joined to the process on cdProcesso, adding four of its text fields as
	/// DataReference properties that give no column name.
	/// </summary>
	[
	DefaultTableName( "TAndamento" ),
	Join( typeof(MAndamentoNorrotro), "cdProcesso", TORMETO.Framework.Data.JoinType.LeftJoin, typeof(MProcesso), "cdProcesso" )
	]
	[Serializable]
	public class MAndamentoNorrotro : MAndamento
	{
		[DataReference( typeof(MProcesso))]
		public string nrInterno { get { return _nrInterno; } set { _nrInterno = value; } }
		string _nrInterno;
		[DataReference( typeof(MProcesso))]
		public string dsNumeroExterno { get { return _dsNumeroExterno; } set { _dsNumeroExterno = value; } }
		string _dsNumeroExterno;
		[DataReference( typeof(MProcesso))]
		public string dsFenleVexNumeroPastaSAPE { get { return _dsFenleVexNumeroPastaSAPE; } set { _dsFenleVexNumeroPastaSAPE = value; } }
		string _dsFenleVexNumeroPastaSAPE;
		[DataReference( typeof(MProcesso))]
		public string dsFenleVexCodigoLetraSAPE { get { return _dsFenleVexCodigoLetraSAPE; } set { _dsFenleVexCodigoLetraSAPE = value; } }
		string _dsFenleVexCodigoLetraSAPE;
	}

	/// <summary>
	/// Named template text per office and RamosJudicial group; nrGrupoText translates the group
	/// through BindListObject for display.
	/// </summary>
	[
	DefaultTableName( "TAndamentoTemplate" ),
	]
	[Serializable]
	public class MAndamentoTemplate : IMessage
	{
		[PrimaryKey, Identity]
		public int cdAndamentoTemplate { get { return _cdAndamentoTemplate; } set { _cdAndamentoTemplate = value; } }
		public string dsTemplate { get { return _dsTemplate; } set { _dsTemplate = value; } }
		public string dsNome { get { return _dsNome; } set { _dsNome = value; } }
		public int cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }
		public RamosJudicial nrGrupo { get { return _nrGrupo; } set { _nrGrupo = value; } }
		[NoAutoDataLayerFill]
		public string nrGrupoText { get { return BindListObject.Translate( typeof(RamosJudicial), nrGrupo.ToString() ); } }

		string _dsTemplate;
		string _dsNome;

		int _cdAndamentoTemplate = int.MinValue;
		int _cdEscritorio = int.MinValue;
		RamosJudicial _nrGrupo = RamosJudicial.None;
	}
}
