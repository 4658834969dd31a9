/*
 * Holds the full client record as a serializable message built on MClienteBase: the client row's
 * own columns, address and registration fields, and arrays of related records such as addresses,
 * phones, account managers, billing rules, process groups, processes without a group, tasks and
 * mileage rates. Column-backed properties carry ColumnAttributes naming their column, while the
 * related-record arrays and derived texts carry NoAutoDataLayerFill and are assigned from outside.
 * Numeric fields start at Int32.MinValue or Decimal.MinValue and most enums at None, so an unset
 * value can be told apart from a real zero. The paired _has... properties let callers test an
 * array for content without a separate null check. dsRamoAtividadeCompleto combines the joined
 * activity-branch text with the optional RamoAtividade object.
 */
using System;
using System.Linq;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;
using System.Xml.Serialization;
namespace TORMETO.LawOffice.Messages {
	/// <summary>
	/// XmlInclude tells XmlSerializer about the derived types, so a member typed as MCliente can be
	/// written and read back as one of them. The Join declares a left join from this row's
	/// cdRamoAtividade to MADMRamoAtividade, which is the type named by dsRamoAtividade's
	/// DataReference below.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(MClientePessoaFisica))]
	[XmlInclude(typeof(MClientePessoaJuridica))]
	[XmlInclude(typeof(MClienteBaseTelefonePref))]
	[DefaultTableName("TCliente")]
	[Join(typeof(MCliente), "cdRamoAtividade", Framework.Data.JoinType.LeftJoin, typeof(MADMRamoAtividade), "cdRamoAtividade")]
	public class MCliente : MClienteBase
    {
		private MEnderecoCliente[] _EnderecoClientes;
		private MTelefoneCliente[] _TelefoneClientes;
		private MContaDeAcesso _ContaDeAcessos;
		private MGerenteContaCliente[] _GerenteContaCliente;
		private MGrupo _Grupo;
		private string _dsMotivo;
		private MPlanilhaHoras[] _PlanilhaHoras;
		/// <summary>
		/// Int32.MinValue marks "not set", so a stored value of 0 stays distinguishable from an
		/// unassigned one.
		/// </summary>
		private	int _nrPodeSerUtilizado = Int32.MinValue;
		private string _dsWebSite;
		/// <summary>
		/// Decimal.MinValue plays the same "not set" role for the hours-blocking amount as
		/// Int32.MinValue does for the int fields.
		/// </summary>
		private Decimal _vlBloqueioLancamentoHoras= Decimal.MinValue;
		private bool _inCobrancaImposto;
		private string _dsObservacoes;
		private MRegraDeCobranca[] _RegrasDeCobranca;
		private MGrupoDeProcessosParaCobranca[] _GruposDeProcessoParaCobranca;
		private MProcesso[] _ProcessosSemGrupo;
		private MTarefa[] _Tarefas;
		private MValorReembolsoKMRodado[] _ValorKMRodado;
		private int _cdRamoAtividade = Int32.MinValue;
		private string _dsRamoAtividade;
		/// <summary>
		/// Starts at the enum's None member, so nrFormaAlocacaoText has a defined name to translate
		/// before anything is assigned.
		/// </summary>
		private eAlocacaoReceitasCustos _nrFormaAlocacao = eAlocacaoReceitasCustos.None;
		private string _dsCodigoSAP;
		private bool _inEstrangeiro;

		#region Propriedades

		/// <summary>
		/// Each address and registration property in this region has both NoAutoDataLayerFill and a
		/// ColumnAttributes name. Their backing fields are declared after the properties, further
		/// down.
		/// </summary>
		[NoAutoDataLayerFill()]
			[ColumnAttributes("dsInscricaoEstadual", typeof(string))]
		public string DsInscricaoEstadual {
            get { return _dsInscricaoEstadual; }
            set { _dsInscricaoEstadual = value; }
        }

        [NoAutoDataLayerFill()]
			[ColumnAttributes("dsIdioma", typeof(string))]
		public string DsIdioma {
            get { return _dsIdioma; }
            set { _dsIdioma = value; }
        }

        [NoAutoDataLayerFill()]
			[ColumnAttributes("nrTipo", typeof(TipoDeEndereco))]
		public TipoDeEndereco NrTipo {
            // Normalizes on read. _nrTipo has no initializer, so it begins at the enum's zero
            // value. When the getter still sees that value, it stores TipoDeEndereco.None into the
            // field before returning it, which means a plain read can change the object's state.
            get
            {
                if(this._nrTipo == default(TipoDeEndereco))
                    this._nrTipo = TipoDeEndereco.None;
                return _nrTipo;
            }
            set { _nrTipo = value; }
        }

        [NoAutoDataLayerFill()]
			[ColumnAttributes("dsLogradouro", typeof(string))]
		public string DsLogradouro {
            get { return _dsLogradouro; }
            set { _dsLogradouro = value; }
        }

        [NoAutoDataLayerFill()]
			[ColumnAttributes("dsNumero", typeof(string))]
		public string DsNumero {
            get { return _dsNumero; }
            set { _dsNumero = value; }
        }

        [NoAutoDataLayerFill()]
			[ColumnAttributes("dsComplemento", typeof(string))]
		public string DsComplemento {
            get { return _dsComplemento; }
            set { _dsComplemento = value; }
        }

        [NoAutoDataLayerFill()]
			[ColumnAttributes("dsBairro", typeof(string))]
		public string DsBairro {
            get { return _dsBairro; }
            set { _dsBairro = value; }
        }

        [NoAutoDataLayerFill()]
			[ColumnAttributes("dsCidade", typeof(string))]
		public string DsCidade {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }

        [NoAutoDataLayerFill()]
			[ColumnAttributes("dsEstado", typeof(string))]
		public string DsEstado {
            get { return _dsEstado; }
            set { _dsEstado = value; }
        }

        [NoAutoDataLayerFill()]
			[ColumnAttributes("dsCEP")]
		public string DsCEP {
            get { return _dsCEP; }
            set { _dsCEP = value; }
        }

        [NoAutoDataLayerFill()]
			[ColumnAttributes("dsPais", typeof(string))]
		public string DsPais {
            get { return _dsPais; }
            set { _dsPais = value; }
        }
		
		[NoAutoDataLayerFill()]
			[ColumnAttributes("inEnderecoCorrespondencia", typeof(string))]
		public int InEnderecoCorrespondencia {
            get { return _inEnderecoCorrespondencia; }
            set { _inEnderecoCorrespondencia = value; }
        }
		
		/// <summary>
		/// These backing fields have no initializers. The strings start as null and
		/// _inEnderecoCorrespondencia starts at 0, not at the Int32.MinValue used for the other
		/// ints in this class.
		/// </summary>
		private string _dsInscricaoEstadual;

		private string _dsIdioma;

		private TipoDeEndereco _nrTipo;

		private string _dsLogradouro;

		private string _dsNumero;

		private string _dsComplemento;

		private string _dsBairro;

		private string _dsCidade;

		private string _dsEstado;

		private string _dsCEP;

		private string _dsPais;

		private int _inEnderecoCorrespondencia;

		[ColumnAttributes("dsObservacoes", typeof(string))]
		public string dsObservacoes {
			get {
				return _dsObservacoes;
			}
			set {
				_dsObservacoes = value;
			}
		}

		[ColumnAttributes("inEstrangeiro", typeof(bool))]
		public bool inEstrangeiro {
			get { 
				return _inEstrangeiro;
			}

			set {
				_inEstrangeiro=value; }
		}

		[ColumnAttributes("dsWebSite", typeof(string))]
		public string dsWebSite {
			get {
				return _dsWebSite;
			}

			set {
				_dsWebSite = value;
			}
		}

		[ColumnAttributes("dsMotivo", typeof(string))]
		public string dsMotivo {
			get {
				return _dsMotivo;
			}

			set {
				_dsMotivo = value;
			}
		}

		[ColumnAttributes("vlBloqueioLancamentoHoras", typeof(decimal))]
		public decimal vlBloqueioLancamentoHoras {
			get {
				return _vlBloqueioLancamentoHoras;
			}

			set {
				_vlBloqueioLancamentoHoras = value;
			}
		}
		#endregion


		#region Variáveis
		
		[NoAutoDataLayerFill()]
		public MEnderecoCliente[] EnderecoClientes {
			get {
				return _EnderecoClientes;
			}
			set {
				_EnderecoClientes = value;
			}
		}

		/// <summary>
		/// True only for a non-null array with at least one element. Null gives false, new
		/// MEnderecoCliente[0] gives false, and a single address gives true. The other array
		/// _has... properties in this class apply the same two checks to their own arrays.
		/// </summary>
		public bool _hasEnderecoClientes {
			get {
				if (_EnderecoClientes == null || _EnderecoClientes.Length == 0)
					return false;
				return true;
			}
		}

		[NoAutoDataLayerFill()]
		public MTelefoneCliente[] TelefoneClientes {
			get {
				return _TelefoneClientes;
			}
			set {
				_TelefoneClientes = value;
			}
		}

		public Boolean _hasTelefoneClientes {
			get {
				if (_TelefoneClientes == null || _TelefoneClientes.Length == 0) {
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Has no column attribute and starts at Int32.MinValue, so it reads as unset until a
		/// caller assigns it.
		/// </summary>
		[NoAutoDataLayerFill()]
		public int nrPodeSerUtilizado {
			get {
				return _nrPodeSerUtilizado;
			}
			set {
				_nrPodeSerUtilizado = value;
			}
		}

		[NoAutoDataLayerFill()]
		public MContaDeAcesso ContaDeAcessos {
			get {
				return _ContaDeAcessos;
			}
			set {
				_ContaDeAcessos = value;
			}
		}

		[NoAutoDataLayerFill()]
		public MGerenteContaCliente[] GerenteContaCliente {
			get {
				return _GerenteContaCliente;
			}
			set {
				_GerenteContaCliente = value;
			}

		}

		public Boolean _hasGerenteContaCliente {
			get {
				if (_GerenteContaCliente == null || _GerenteContaCliente.Length == 0) {
					return false;
				}
				return true;
			}
		}

		[NoAutoDataLayerFill()]
		public MGrupo Grupo {
			get {
				return _Grupo;

			}
			set {
				_Grupo = value;
			}
		}

		/// <summary>
		/// Grupo is a single object rather than an array, so only a null check applies here.
		/// </summary>
		public Boolean _hasGrupo {
			get {
				if (_Grupo == null) {
					return false;
				}
				return true;
			}
		}

		[NoAutoDataLayerFill()]
		public MPlanilhaHoras[] PlanilhaHoras {
			get {
				return _PlanilhaHoras;
			}
			set {
				_PlanilhaHoras = value;
			}
		}

		[ColumnAttributes("inCobrancaImposto", typeof(bool))]
		public bool inCobrancaImposto {
			get {
				return _inCobrancaImposto;
			}
			set {
				_inCobrancaImposto = value;
			}
		}

		#region Regras De Cobranca

		[NoAutoDataLayerFill()]
		public MRegraDeCobranca[] RegrasDeCobranca
		{
			get
			{
				return _RegrasDeCobranca;
			}
			set
			{
				_RegrasDeCobranca = value;
			}
		}

		public Boolean _hasRegrasDeCobranca {
			get {
				if (_RegrasDeCobranca == null || _RegrasDeCobranca.Length == 0) {
					return false;
				}
				return true;
			}
		}

		#endregion

		#region GrupoDeProcessosParaCobranca

		[NoAutoDataLayerFill()]
		public MGrupoDeProcessosParaCobranca[] GruposDeProcessoParaCobranca {
			get {
				return _GruposDeProcessoParaCobranca;
			}
			set {
				_GruposDeProcessoParaCobranca = value;
			}
		}

		public Boolean _hasGruposDeProcessoParaCobranca {
			get {
				if (_GruposDeProcessoParaCobranca == null || _GruposDeProcessoParaCobranca.Length == 0) {
					return false;
				}
				return true;
			}
		}

		#endregion

		#region Processos

		[NoAutoDataLayerFill()]
		public MProcesso[] ProcessosSemGrupo {
			get {
				return _ProcessosSemGrupo;
			}
			set {
				_ProcessosSemGrupo = value;
			}
		}

		public Boolean _hasProcessosSemGrupo {
			get {
				if (_ProcessosSemGrupo == null || _ProcessosSemGrupo.Length == 0)
					return false;
				return true;
			}
		}

		#endregion

		#region Tarefa

		[NoAutoDataLayerFill()]
		public MTarefa[] Tarefas {
			get {
				return _Tarefas;
			}
			set {
				_Tarefas = value;
			}
		}

		public Boolean _hasTarefas {
			get {
				if (_Tarefas == null || _Tarefas.Length == 0) {
					return false;
				}
				return true;
			}
		}

		#endregion


		#region Valor Km Rodado


        [NoAutoDataLayerFill()]
		public MValorReembolsoKMRodado[] ValorKMRodado
		{
		get
		{
		return _ValorKMRodado;
		}
		set
		{
		_ValorKMRodado = value;
		}
		}



		public Boolean _hasValorKMRodado {
			get {
				if (_ValorKMRodado == null || _ValorKMRodado.Length == 0) {
					return false;
				}
				return true;
			}
		}

		#endregion

		#region Ramo de atividade

		[ColumnAttributes("cdRamoAtividade", typeof(int))]
		public int cdRamoAtividade {
			get {
				return _cdRamoAtividade;
			}
			set {
				_cdRamoAtividade = value;
			}
		}

		/// <summary>
		/// DataReference pairs this column with dsRamoAtividade of MADMRamoAtividade, which is
		/// reachable through the class-level left join on cdRamoAtividade. A client with no branch
		/// joined keeps whatever was last assigned here, null by default.
		/// </summary>
		[ColumnAttributes("dsRamoAtividade", typeof(string))]
		[DataReference(typeof(MADMRamoAtividade), "dsRamoAtividade")]
		public string dsRamoAtividade {
			get {
				return _dsRamoAtividade;
			}
			set {
				_dsRamoAtividade = value;
			}
		}

		#endregion

		[ColumnAttributes("nrFormaAlocacao", typeof(eAlocacaoReceitasCustos))]
		public eAlocacaoReceitasCustos nrFormaAlocacao {
			get {
				return _nrFormaAlocacao;
			}
			set {
				_nrFormaAlocacao = value;
			}
		}
		/// <summary>
		/// Read-only display text. It passes the enum type and the member name from ToString to
		/// BindListObject.Translate, for example "None" before any assignment. A numeric value with
		/// no named member would be passed as its digits instead.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string nrFormaAlocacaoText {
			get {
				return BindListObject.Translate(typeof(eAlocacaoReceitasCustos), _nrFormaAlocacao.ToString());
			}
		}

		[ColumnAttributes("dsCodigoSAP", typeof(string))]
		public string dsCodigoSAP {
			get {
				return _dsCodigoSAP;
			}
			set {
				_dsCodigoSAP = value;
			}
		}

		#endregion

		/// <summary>
		/// Picks its text in three steps. With no RamoAtividade object it returns the joined
		/// _dsRamoAtividade. If the object's parent description is not blank, for example parent
		/// "Indústria" and branch "Química", it returns "Indústria - Química". Otherwise it returns
		/// the branch description alone.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsRamoAtividadeCompleto {
			get {
				if (RamoAtividade == null) {
					return _dsRamoAtividade;
				}else if (!RamoAtividade.dsRamoAtividadePai.IsNullOrWhiteSpace()){
					return RamoAtividade.dsRamoAtividadePai + " - " + RamoAtividade.dsRamoAtividade;
				} else {
					return RamoAtividade.dsRamoAtividade;
				}
			}
		}

		/// <summary>
		/// Nothing in this class assigns RamoAtividade. Until a caller does,
		/// dsRamoAtividadeCompleto falls back to the joined dsRamoAtividade text.
		/// </summary>
		[NoAutoDataLayerFill()]
		public MADMRamoAtividade RamoAtividade { get; set; }
	}

	/// <summary>
	/// _MCliente and _MCliente2 add no members. They differ from MCliente only in the second
	/// DefaultTableName argument, TCliente1 and TCliente2, on the same TCliente table.
	/// </summary>
	[Serializable()]
	[DefaultTableName("TCliente", "TCliente1")]
	public class _MCliente : MCliente { }

	[Serializable()]
	[DefaultTableName("TCliente", "TCliente2")]
	public class _MCliente2 : MCliente { }
}
