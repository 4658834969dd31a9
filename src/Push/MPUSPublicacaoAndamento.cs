/*
 * Declares two record types that the auto data layer maps to tables: MPUSPublicacaoAndamento on
 * TPUSPublicacaoAndamento and MPUSTermo on TPUSTermo. Neither has behaviour beyond field-backed
 * properties; the mapping comes from attributes. PrimaryKey and Identity mark each key.
 * DataReference with a bare column name maps a property onto a differently named column of the
 * class's own table. DataReference with a type takes a column from a table reached through the
 * publication's class-level Join chain: the publication joins MProcesso on cdProcesso, and
 * MProcesso joins MCLIContrato, MCliente and MArea. Most fields start at int.MinValue,
 * DateTime.MinValue or null, and enums start at None or Nova, so an instance holds those values
 * until assigned.
 */
using System;
using System.ServiceModel;
using System.Web;
using System.Web.Services.Protocols;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Push
{
	#region 844

	/// <summary>
	/// All four joins are inner, so a query built on this message returns a publication row only
	/// when its process, and that process's contract, client and area, all have matching rows.
	/// </summary>
	[Serializable]
	[DefaultTableName("TPUSPublicacaoAndamento")]
	[Join(typeof(MPUSPublicacaoAndamento), "cdProcesso", JoinType.InnerJoin,
		typeof(MProcesso), "cdProcesso")]
	[Join(typeof(MProcesso), "cdContrato", JoinType.InnerJoin,
		typeof(MCLIContrato), "cdContrato")]
	[Join(typeof(MProcesso), "cdCliente", JoinType.InnerJoin,
		typeof(MCliente), "cdCliente")]
	[Join(typeof(MProcesso), "cdArea", JoinType.InnerJoin,
		typeof(MArea), "cdArea")]
	public class MPUSPublicacaoAndamento : IMessage
	{

		/// <summary>
		/// Starts at int.MinValue rather than 0, as do the other int fields of this class, so an
		/// unassigned key reads as int.MinValue.
		/// </summary>
		private int _cdPublicacaoAndamento = int.MinValue;
		private string _dsHash = null;

		private FornecedorPush _nrFornecedor = FornecedorPush.None;
		/// <summary>
		/// Starts as an empty string, unlike every other string field in the class, which starts
		/// null.
		/// </summary>
		private string _cdPublicacaoAndamentoNoFornecedor = string.Empty;

		/// <summary>
		/// Carries NoAutoDataLayerFill, as does acoes. Being an auto property, it starts at 0, not
		/// at the int.MinValue used by the other ints.
		/// </summary>
		[NoAutoDataLayerFill()]
		public int quantidadePublicacoesFiltro { get; set; }

		/// <summary>
		/// Identity primary key, so the database generates the value on insert.
		/// </summary>
		[PrimaryKey]
		[Identity]
		public int cdPublicacaoAndamento
		{
			get
			{
				return _cdPublicacaoAndamento;
			}
			set
			{
				_cdPublicacaoAndamento = value;
			}
		}

		/// <summary>
		/// cdTermo, cdProcesso and cdPublicacaoAndamento each have a NoFornecedor counterpart
		/// stored beside nrFornecedor. Each one has its own default, so setting one member of a
		/// pair leaves the other unchanged.
		/// </summary>
		public FornecedorPush nrFornecedor
		{
			get
			{
				return _nrFornecedor;
			}
			set
			{
				_nrFornecedor = value;
			}
		}

		private int _cdTermo = int.MinValue;
		private int _cdTermoNoFornecedor = int.MinValue;
		public int cdTermo
		{
			get
			{
				return _cdTermo;
			}
			set
			{
				_cdTermo = value;
			}
		}

		public int cdTermoNoFornecedor
		{
			get
			{
				return _cdTermoNoFornecedor;
			}
			set
			{
				_cdTermoNoFornecedor = value;
			}
		}

		/// <summary>
		/// A new instance starts with status Nova, while type and automatic classification start at
		/// None.
		/// </summary>
		private StatusDaPublicacao _nrStatus = StatusDaPublicacao.Nova;
		public StatusDaPublicacao nrStatus
		{
			get
			{
				return _nrStatus;
			}
			set
			{
				_nrStatus = value;
			}
		}

		private TipoDePush _nrTipo = TipoDePush.None;
		public TipoDePush nrTipo
		{
			get
			{
				return _nrTipo;
			}
			set
			{
				_nrTipo = value;
			}
		}

		private eClassificacaoAutomaticaAPI _nrClassificacaoAutomaticaAPI = eClassificacaoAutomaticaAPI.None;
		public eClassificacaoAutomaticaAPI nrClassificacaoAutomaticaAPI
		{
			get
			{
				return _nrClassificacaoAutomaticaAPI;
			}
			set
			{
				_nrClassificacaoAutomaticaAPI = value;
			}
		}

		public string dsHash
		{
			get
			{
				return _dsHash;
			}
			set
			{
				_dsHash = value;
			}
		}


		private bool _inVinculado = false;
		public bool inVinculado
		{
			get
			{
				return _inVinculado;
			}
			set
			{
				_inVinculado = value;
			}
		}
		private int _cdProcesso = int.MinValue;
		private int _cdProcessoNoFornecedor = int.MinValue;
		private DateTime _dtAndamento = DateTime.MinValue;
		private DateTime _dtPublicacao = DateTime.MinValue;
		private DateTime _dtDisponibilizacao = DateTime.MinValue;
		private DateTime _dtProcessamentoPeloFornecedor = DateTime.MinValue;
		private DateTime _dtRecebimento = DateTime.MinValue;
		private string _dsTexto = null;
		private string _dsNumeroProcesso = null;
		private bool _inNotificado = false;

		private string _dsTermoEncontrado = null;
		private string _dsInfo = null;
		private MPUSAcao[] _acoes = null;

		/// <summary>
		/// Join key to MProcesso. Every column taken from MProcesso, MCLIContrato, MCliente and
		/// MArea is reached through it.
		/// </summary>
		public int cdProcesso
		{
			get
			{
				return _cdProcesso;
			}
			set
			{
				_cdProcesso = value;
			}
		}

		public int cdProcessoNoFornecedor
		{
			get
			{
				return _cdProcessoNoFornecedor;
			}
			set
			{
				_cdProcessoNoFornecedor = value;
			}
		}

		public string cdPublicacaoAndamentoNoFornecedor
		{
			get
			{
				return _cdPublicacaoAndamentoNoFornecedor;
			}
			set
			{
				_cdPublicacaoAndamentoNoFornecedor = value;
			}
		}

		public DateTime dtAndamento
		{
			get
			{
				return _dtAndamento;
			}
			set
			{
				_dtAndamento = value;
			}
		}

		public DateTime dtDisponibilizacao
		{
			get
			{
				return _dtDisponibilizacao;
			}
			set
			{
				_dtDisponibilizacao = value;
			}
		}

		public DateTime dtPublicacao
		{
			get
			{
				return _dtPublicacao;
			}
			set
			{
				_dtPublicacao = value;
			}
		}

		public DateTime dtProcessamentoPeloFornecedor
		{
			get
			{
				return _dtProcessamentoPeloFornecedor;
			}
			set
			{
				_dtProcessamentoPeloFornecedor = value;
			}
		}

		public DateTime dtRecebimento
		{
			get
			{
				return _dtRecebimento;
			}
			set
			{
				_dtRecebimento = value;
			}
		}

		public string dsTexto
		{
			get
			{
				return _dsTexto;
			}
			set
			{
				_dsTexto = value;
			}
		}

		public string dsNumeroProcesso
		{
			get
			{
				return _dsNumeroProcesso;
			}
			set
			{
				_dsNumeroProcesso = value;
			}
		}

		public bool inNotificado
		{
			get
			{
				return _inNotificado;
			}
			set
			{
				_inNotificado = value;
			}
		}

		public string dsTermoEncontrado
		{
			get
			{
				return _dsTermoEncontrado;
			}
			set
			{
				_dsTermoEncontrado = value;
			}
		}

		public string dsInfo
		{
			get
			{
				return _dsInfo;
			}
			set
			{
				_dsInfo = value;
			}
		}

		[NoAutoDataLayerFill()]
		public MPUSAcao[] acoes
		{
			get
			{
				return _acoes;
			}
			set
			{
				_acoes = value;
			}
		}

		private string _cidade;
		private string _vara;
		private int _NumeroDaEdicaoDoDiario = int.MinValue;
		private string _orgao;
		private string _diario;
		private string _estado;
		/// <summary>
		/// A bare column name maps Cidade onto dsCidade in the publication's own table. The five
		/// properties that follow use the same pattern with their own ds or nr columns.
		/// </summary>
		[DataReference("dsCidade")]
		public string Cidade
		{
			get
			{
				return _cidade;
			}
			set
			{
				_cidade = value;
			}
		}
		[DataReference("dsVara")]
		public string Vara
		{
			get
			{
				return _vara;
			}
			set
			{
				_vara = value;
			}
		}
		[DataReference("nrEdicaoDiario")]
		public int NumeroDaEdicaoDoDiario
		{
			get
			{
				return _NumeroDaEdicaoDoDiario;
			}
			set
			{
				_NumeroDaEdicaoDoDiario = value;
			}
		}
		[DataReference("dsOrgao")]
		public string Orgao
		{
			get
			{
				return _orgao;
			}
			set
			{
				_orgao = value;
			}
		}
		[DataReference("dsDiario")]
		public string Diario
		{
			get
			{
				return _diario;
			}
			set
			{
				_diario = value;
			}
		}
		[DataReference("dsEstado")]
		public string Estado
		{
			get
			{
				return _estado;
			}
			set
			{
				_estado = value;
			}
		}

		private int _cdCliente = int.MinValue;
		/// <summary>
		/// The client comes from MCliente through MProcesso.cdCliente, not from a column of the
		/// publication table, so it follows the process's client.
		/// </summary>
		[DataReference(typeof(MCliente), "cdCliente")]
		public int cdCliente
		{
			get
			{
				return _cdCliente;
			}
			set
			{
				_cdCliente = value;
			}
		}

		private string _dsTituloCliente;
		/// <summary>
		/// The client title shown here is MCliente's dsApelido column.
		/// </summary>
		[DataReference(typeof(MCliente), "dsApelido")]
		public string dsTituloCliente
		{
			get
			{
				return _dsTituloCliente;
			}
			set
			{
				_dsTituloCliente = value;
			}
		}

		private int _cdContrato = int.MinValue;
		/// <summary>
		/// The contract is reached through the MProcesso.cdContrato join to MCLIContrato, and its
		/// dsTitulo fills dsTituloContrato below.
		/// </summary>
		[DataReference(typeof(MCLIContrato), "cdContrato")]
		public int cdContrato
		{
			get
			{
				return _cdContrato;
			}
			set
			{
				_cdContrato = value;
			}
		}

		private string _dsTituloContrato;
		[DataReference(typeof(MCLIContrato), "dsTitulo")]
		public string dsTituloContrato
		{
			get
			{
				return _dsTituloContrato;
			}
			set
			{
				_dsTituloContrato = value;
			}
		}

		private string _dsTituloProcesso;
		[DataReference(typeof(MProcesso), "dsTitulo")]
		public string dsTituloProcesso
		{
			get
			{
				return _dsTituloProcesso;
			}
			set
			{
				_dsTituloProcesso = value;
			}
		}

		private string _dsNumeroExterno;
		[DataReference(typeof(MProcesso), "dsNumeroExterno")]
		public string dsNumeroExterno
		{
			get
			{
				return _dsNumeroExterno;
			}
			set
			{
				_dsNumeroExterno = value;
			}
		}

		private int _nrSequencia = int.MinValue;
		[DataReference(typeof(MProcesso), "nrSequencia")]
		public int nrSequencia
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

		private int _cdResponsavel = int.MinValue;
		/// <summary>
		/// The property and column names differ here: cdResponsavelCaso reads
		/// MProcesso.cdResponsavel.
		/// </summary>
		[DataReference(typeof(MProcesso), "cdResponsavel")]
		public int cdResponsavelCaso
		{
			get
			{
				return _cdResponsavel;
			}
			set
			{
				_cdResponsavel = value;
			}
		}
		private int _cdAgrupador = int.MinValue;
		public int cdAgrupador
		{
			get
			{
				return _cdAgrupador;
			}
			set
			{
				_cdAgrupador = value;
			}
		}

		private string _dsIdentificacao;
		public string dsIdentificacao { get { return _dsIdentificacao; } set { _dsIdentificacao = value; } }

		private DateTime _dtDataUpload;
		public DateTime dtDataUpload { get { return _dtDataUpload; } set { _dtDataUpload = value; } }

		private string _dsArea = null;
		[DataReference(typeof(MArea), "dsNome")]
		public string dsArea
		{
			get
			{
				return _dsArea;
			}
			set
			{
				_dsArea = value;
			}
		}

		/// <summary>
		/// The area key and its dsNome arrive through the MProcesso.cdArea join to MArea.
		/// </summary>
		private int _cdArea = int.MinValue;
		[DataReference(typeof(MArea), "cdArea")]
		public int cdArea
		{
			get
			{
				return _cdArea;
			}
			set
			{
				_cdArea = value;
			}
		}

		/// <summary>
		/// All defaults come from field initializers, and the constructor adds nothing.
		/// </summary>
		public MPUSPublicacaoAndamento()
		{
		}

	}
	#endregion

	#region 737
	/// <summary>
	/// Objeto que representa o termo cadastrado.
	/// </summary>
	[DefaultTableName("TPUSTermo")]
	public class MPUSTermo : IMessage
	{


		/// <summary>
		/// The term record has no Join attributes, so every mapped property reads its own table.
		/// The key is an identity primary key, as in the publication class.
		/// </summary>
		private int _cdTermo = int.MinValue;
		[PrimaryKey]
		[Identity]
		public int cdTermo
		{
			get { return _cdTermo; }
			set { _cdTermo = value; }
		}


		private FornecedorPush _nrFornecedor = FornecedorPush.None;
		public FornecedorPush nrFornecedor
		{
			get { return _nrFornecedor; }
			set { _nrFornecedor = value; }
		}


		private int _cdTermoFornecedor = int.MinValue;
		public Int32 cdTermoNoFornecedor
		{
			get
			{
				return _cdTermoFornecedor;
			}
			set
			{
				_cdTermoFornecedor = value;
			}
		}


		/// <summary>
		/// Tipo, the two dates, Termo and the OAB properties map through DataReference to nr, dt
		/// and ds prefixed columns, so their property names are not column names.
		/// </summary>
		private TipoDeTermo _tipo = TipoDeTermo.None;
		[DataReference("nrTipo")]
		public TipoDeTermo Tipo
		{
			get
			{
				return _tipo;
			}
			set
			{
				_tipo = value;
			}
		}

		private DateTime _dataDeCadastramento = DateTime.MinValue;
		[DataReference("dtCadastramento")]
		public DateTime DataDeCadastramento
		{
			get { return _dataDeCadastramento; }
			set { _dataDeCadastramento = value; }
		}

		private DateTime _dataDeExclusao = DateTime.MinValue;
		[DataReference("dtExclusao")]
		public DateTime DataDeExclusao
		{
			get { return _dataDeExclusao; }
			set { _dataDeExclusao = value; }
		}

		private string _Termo = null;
		[DataReference("dsTermo")]
		public string Termo
		{
			get
			{
				return _Termo;
			}
			set
			{
				_Termo = value;
			}
		}

		/// <summary>
		/// Holds up to three OAB registrations, each with its own UF property. All six start null
		/// and are set separately, so nothing here ties a number to its UF.
		/// </summary>
		private string _OAB = null;
		[DataReference("dsOAB")]
		public string OAB
		{
			get
			{
				return _OAB;
			}
			set
			{
				_OAB = value;
			}
		}

		private string _OABUF = null;
		[DataReference("dsOABUF")]
		public string OABUF
		{
			get
			{
				return _OABUF;
			}
			set
			{
				_OABUF = value;
			}
		}

		private string _OAB2 = null;
		[DataReference("dsOAB2")]
		public string OAB2
		{
			get
			{
				return _OAB2;
			}
			set
			{
				_OAB2 = value;
			}
		}

		private string _OAB2UF = null;
		[DataReference("dsOAB2UF")]
		public string OAB2UF
		{
			get
			{
				return _OAB2UF;
			}
			set
			{
				_OAB2UF = value;
			}
		}

		private string _OAB3 = null;
		[DataReference("dsOAB3")]
		public string OAB3
		{
			get
			{
				return _OAB3;
			}
			set
			{
				_OAB3 = value;
			}
		}

		private string _OAB3UF = null;
		[DataReference("dsOAB3UF")]
		public string OAB3UF
		{
			get
			{
				return _OAB3UF;
			}
			set
			{
				_OAB3UF = value;
			}
		}

		private int _cdFuncionario = int.MinValue;
		public int cdFuncionario
		{
			get
			{
				return _cdFuncionario;
			}
			set
			{
				_cdFuncionario = value;
			}
		}

		private int _cdVariacaoDe = int.MinValue;
		public int cdVariacaoDe
		{
			get
			{
				return _cdVariacaoDe;
			}
			set
			{
				_cdVariacaoDe = value;
			}
		}

		/// <summary>
		/// Carries NoAutoDataLayerFill like acoes in the publication class. It starts null and
		/// stays null until something assigns it.
		/// </summary>
		private MSISTribunaisPush[] _tribunais = null;
		[NoAutoDataLayerFill()]
		public MSISTribunaisPush[] Tribunais
		{
			get { return _tribunais; }
			set { _tribunais = value; }
		}

		private int[] _idsDiarios;

	}
	#endregion
}
