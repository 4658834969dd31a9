/*
 * Defines the client fields shared by the client message types: identifiers, nickname, type and
 * status, tax number, email, invoice day, creation date, and arrays of folders, practice areas,
 * employee accesses and branches. Column-backed properties carry ColumnAttributes, while related
 * arrays, counts and derived texts carry NoAutoDataLayerFill. Several read-only properties compute
 * display text from stored fields: enum names go through BindListObject.Translate, the tax number
 * is formatted as CPF or CNPJ depending on its length, and the name gets a process count appended
 * once that count is set. MClienteBase11 extends the class with expense-approval and
 * contract-number values and hides the municipal registration property.
 */
using System;
using System.Linq;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Windows.Forms;
using System.Xml.Serialization;
namespace TORMETO.LawOffice.Messages {
	/// <summary>
	/// The Join left-joins cdGrupo to MGrupo. dsNomeGrupo's DataReference then takes MGrupo's
	/// dsGrupo column through that join.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(MClienteBase11))]
	[XmlInclude(typeof(MClienteArvoreCasosCompartilhados))]
	[DefaultTableName("TCliente")]
	[Join(typeof(MClienteBase), "cdGrupo", Framework.Data.JoinType.LeftJoin, typeof(MGrupo), "cdGrupo")]
	public class MClienteBase : MClienteSimples {

		#region Propriedades

		#region Identificadores

		/// <summary>
		/// Both keys start at Int32.MinValue, meaning "not set", so a real code of 0 is not
		/// mistaken for an unassigned one.
		/// </summary>
		private int _cdEscritorio = Int32.MinValue;
		private int _cdGrupo = Int32.MinValue;

		[ColumnAttributes("cdEscritorio", typeof(int))]
		public int cdEscritorio {
			get {
				return _cdEscritorio;
			}
			set {
				_cdEscritorio = value;
			}
		}

		[ColumnAttributes("cdGrupo", typeof(int))]
		public int cdGrupo {
			get {
				return _cdGrupo;
			}
			set {
				_cdGrupo = value;
			}
		}

		#endregion

		#region Apelido

		private string _dsApelido;
	
		[ColumnAttributes("dsApelido", typeof(string))]
		public string dsApelido {
			get {
				return _dsApelido;
			}
			set {
				_dsApelido = value;
			}		
		}

		#endregion

		#region Identificadores

		private TipoCliente _nrTipoCliente = TipoCliente.None;
		private SituacaoDeCliente _nrSituacao = SituacaoDeCliente.None;

		[ColumnAttributes("nrTipoCliente", typeof(TipoCliente))]
		public TipoCliente nrTipoCliente {
			get {
				return _nrTipoCliente;
			}
			set {
				_nrTipoCliente = value;
			}
		}

		/// <summary>
		/// Translates the enum member name, for example "None" by default. nrSituacaoText and
		/// nrDiaFaturaText follow the same pattern for their own enums.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string nrTipoClienteText {
			get {
				return BindListObject.Translate(typeof(TipoCliente), _nrTipoCliente.ToString());
			}
		}

		[ColumnAttributes("nrSituacao", typeof(SituacaoDeCliente))]
		public SituacaoDeCliente nrSituacao {
			get {
				return _nrSituacao;
			}
			set {
				_nrSituacao = value;
			}
		}

		[NoAutoDataLayerFill()]
		public string nrSituacaoText {
			get {
				return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoDeCliente), _nrSituacao.ToString());
			}
		}

		/// <summary>
		/// Chooses the formatter by length alone. Exactly 11 characters, as in "12345678901", goes
		/// to FormataCPF, and any other length, including an empty string or 14 digits, goes to
		/// FormataCNPJ. A null value returns null without calling either formatter.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsCPFCNPJFormatado {
			get {
				if (_dsCPFCNPJ != null) {
					if (_dsCPFCNPJ.Length != 11) {
						return FormatDataHelper.FormataCNPJ(_dsCPFCNPJ);
					} else {
						return FormatDataHelper.FormataCPF(_dsCPFCNPJ);
					}
				} else {
					return null;
				}
			}
		}

		/// <summary>
		/// Same length rule as dsCPFCNPJFormatado, with a "CPF: " or "CNPJ: " prefix added. A null
		/// tax number still returns null rather than a bare prefix.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsCPFCNPJFormatadoComTipo {
			get {
				if (_dsCPFCNPJ != null) {
					if (_dsCPFCNPJ.Length != 11) {
						return "CNPJ: " + FormatDataHelper.FormataCNPJ(_dsCPFCNPJ);
					} else {
						return "CPF: " + FormatDataHelper.FormataCPF(_dsCPFCNPJ);
					}
				} else {
					return null;
				}
			}
		}

		private string _dsCPFCNPJ;

		[ColumnAttributes("dsCPFCNPJ", typeof(string))]
		public string dsCPFCNPJ {
			get {
				return _dsCPFCNPJ;
			}
			set {
				_dsCPFCNPJ = value;
			}
		}

		private string _dsInscricaoMunicipal;
		
		[ColumnAttributes("dsInscricaoMunicipal", typeof(string))]
		public string dsInscricaoMunicipal {
			get {
				return _dsInscricaoMunicipal;
			}
			set {
				_dsInscricaoMunicipal = value;
			}
		}

		private string _dsEmail;

		[ColumnAttributes("dsEmail", typeof(string))]
		public string dsEmail {
			get {
				return _dsEmail;
			}
			set {
				_dsEmail = value;
			}
		}

		#endregion

		#region Dias da Fatura

		private DiaDaFatura _nrDiaFatura = DiaDaFatura.None;

		[ColumnAttributes("nrDiaFatura", typeof(DiaDaFatura))]
		public DiaDaFatura nrDiaFatura {
			get {
				return _nrDiaFatura;
			}
			set {
				_nrDiaFatura = value;
			}
		}
		[NoAutoDataLayerFill()]
		public string nrDiaFaturaText {
			get {
				return BindListObject.Translate(typeof(DiaDaFatura), _nrDiaFatura.ToString());
			}
		}

		#endregion

		#region Pastas

		private MPasta[] _Pastas=null;

		[NoAutoDataLayerFill()]
		public MPasta[] Pastas {
			get {
				return _Pastas;
			}
			set {
				_Pastas = value;
			}
		}

		public Boolean _hasPastas {
			get {
				if (_Pastas == null || _Pastas.Length == 0) {
					return false;
				}
				return true;
			}
		}

		#endregion

		#region Nome do grupo

		private string _dsNomeGrupo;

		[ColumnAttributes("dsNomeGrupo", typeof(string))]
		[DataReference(typeof(MGrupo), "dsGrupo")]
		public string dsNomeGrupo {
			get {
				return _dsNomeGrupo;
			}
			set {
				_dsNomeGrupo = value;
			}
		}

		#endregion

		#region Confidencialidade

		private bool _inTratoConfidencial;

		[ColumnAttributes("inTratoConfidencial", typeof(bool))]
		public bool inTratoConfidencial{
			get {
				return _inTratoConfidencial;
			}
			set { 
				_inTratoConfidencial = value;
			}
		}


		#endregion

		#region Numero de clientes

		/// <summary>
		/// Int32.MinValue means the count was never loaded, which is different from a real count of
		/// 0.
		/// </summary>
		private int _numeroProcessosDoCliente = Int32.MinValue;

		[NoAutoDataLayerFill()]
		public int numeroProcessosDoCliente {
			get {
				return _numeroProcessosDoCliente;
			}
			set {
				_numeroProcessosDoCliente = value;
			}
		}

		/// <summary>
		/// Appends the count only when it has been set. The inherited dsNome "Cliente X" with a
		/// count of 3 gives "Cliente X  (3)", with two spaces before the parenthesis. A count of 0
		/// still shows "(0)", and only the Int32.MinValue sentinel returns the bare name.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string NomeComNumeroProcessos {
			get {
				if (_numeroProcessosDoCliente != Int32.MinValue) {
					return dsNome + "  (" + _numeroProcessosDoCliente.ToString() + ")";
				} else {
					return dsNome;
				}
			}
		}

		#endregion

		#region AreasDeAtuacao

		private MArea[] _areasDeAtuacao;

		[NoAutoDataLayerFill()]
		public MArea[] AreasDeAtuacao {
			get {
				return _areasDeAtuacao;
			}
			set {
				_areasDeAtuacao = value;
			}
		}

		public Boolean _hasAreasDeAtuacao {
			get {
				if (_areasDeAtuacao == null || _areasDeAtuacao.Length == 0) {
					return false;
				}
				return true;
			}
		}

		#endregion

		#region Acessos a Cliente

		private MAcessoClienteFuncionario[] _acessoClienteFuncionario;

		[NoAutoDataLayerFill()]
		public MAcessoClienteFuncionario[] AcessoClienteFuncionario {
			get {
				return _acessoClienteFuncionario;
			}
			set {
				_acessoClienteFuncionario = value;
			}
		}

		public Boolean _hasAcessoClienteFuncionario {
			get {
				if (_acessoClienteFuncionario == null || _acessoClienteFuncionario.Length == 0) {
					return false;
				}
				return true;
			}
		}

		#endregion

		#region Filiais

		/// <summary>
		/// An auto-property with no paired _has... check, so callers must test it for null
		/// themselves.
		/// </summary>
		[NoAutoDataLayerFill()]
		public MFilial[] Filiais { get; set; }

		#endregion

		#region Data de criação

		/// <summary>
		/// DateTime.MinValue marks a creation date that has not been set.
		/// </summary>
		private DateTime _dtCriacao = DateTime.MinValue;
		[ColumnAttributes("dtCriacao", typeof(DateTime))]
		public DateTime dtCriacao {
			get {
				return _dtCriacao;
			}
			set {
				_dtCriacao = value;
			}
		}
		#endregion

		#region Tudo no mesmo sentido... campos padrão!

		private int _nrCliente = Int32.MinValue;

		[ColumnAttributes("nrCliente",typeof (int))]
		public int nrCliente {
			get {
				return _nrCliente;
			}
			set {
				_nrCliente = value;
			}
		}

		/// <summary>
		/// Unlike the neighbouring fields, this property has no ColumnAttributes; it still starts
		/// at DateTime.MinValue.
		/// </summary>
		private DateTime _dtUltimaAlteracao = DateTime.MinValue;

		public DateTime dtUltimaAlteracao {
			get {
				return _dtUltimaAlteracao;
			}
			set {
				_dtUltimaAlteracao = value;
			}
		}

		#endregion

		private MCLIClienteParametro _Parametros;

		[NoAutoDataLayerFill()]
		public MCLIClienteParametro Parametros {
			get {
				return _Parametros;
			}
			set {
				_Parametros = value;
			}
		}

		/// <summary>
		/// The three tax and account string columns are backed by fields declared after them and
		/// start as null.
		/// </summary>
		[ColumnAttributes("dsClientTaxID", typeof(string))]
		public string dsClientTaxID {
			get { return _dsClientTaxID; }
			set { _dsClientTaxID = value; }
		}

		[ColumnAttributes("dsAccountType", typeof(string))]
		public string dsAccountType {
			get { return _dsAccountType; }
			set { _dsAccountType = value; }
		}

		[ColumnAttributes("dsLineItemTaxType", typeof(string))]
		public string dsLineItemTaxType {
			get { return _dsLineItemTaxType; }
			set { _dsLineItemTaxType = value; }
		}

		private string _dsClientTaxID;
		private string _dsAccountType;
		private string _dsLineItemTaxType;

		#endregion
	}

	/// <summary>
	/// Adds values that are not column-mapped and maps to the same TCliente table as its base.
	/// </summary>
	[Serializable()]
	[DefaultTableName("TCliente")]
	public class MClienteBase11 : MClienteBase {
		
		/// <summary>
		/// This redeclaration hides MClienteBase.dsInscricaoMunicipal rather than overriding it.
		/// Code holding an MClienteBase reference reads and writes the base column-backed value,
		/// while code using MClienteBase11 reaches this separate auto-property.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsInscricaoMunicipal {get;set;}

		private TipoRegraAprovacaoLimiteDespesas _nrLocalRegraDespesa = TipoRegraAprovacaoLimiteDespesas.None;

		[NoAutoDataLayerFill()]
		public TipoRegraAprovacaoLimiteDespesas nrLocalRegraDespesa {
			get {
				return _nrLocalRegraDespesa;
			}
			set {
				_nrLocalRegraDespesa = value;
			}
		}

		/// <summary>
		/// An auto-property, so it starts at 0, not at the Int32.MinValue sentinel used elsewhere
		/// in these classes.
		/// </summary>
		[NoAutoDataLayerFill()]
		public Int32 nrUltimoNumeroContrato { get; set; }
	}
}
