/*
 * Holds one TFuncionario row as a flat serializable record. Personal, address, document and bank
 * values are plain get/set wrappers over the fields at the end of the class. Related records sit
 * beside them as single objects or arrays that start null until a caller assigns them. The
 * class-level join links cdBanco to MBanco so that dsNomeBanco can carry the bank's name.
 * Read-only properties derive display text from stored values, and the _has properties let callers
 * test whether a related collection holds anything before iterating it.
 */
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Implements IMessage directly instead of deriving from MFuncionarioSimplesBase, so
	/// cdFuncionario, dsNome and cdEscritorio are declared again here. The join to MBanco on
	/// cdBanco is declared as a left outer join, so an employee with no matching MBanco row is not
	/// dropped by that join.
	/// </summary>
	[Serializable]
	[DefaultTableName("TFuncionario")]
	[Join(typeof(MFuncionario11), "cdBanco", JoinType.LeftOuterJoin, typeof(MBanco), "cdBanco")]
	public class MFuncionario11 : IMessage
	{
		#region Propriedades

		/// <summary>
		/// Marked as the identity primary key. It reads int.MinValue until a value is assigned, so
		/// test for that marker rather than for 0.
		/// </summary>
		[PrimaryKey]
		[Identity]
		public int cdFuncionario
		{
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}

		public string dsNome
		{
			get { return this._dsNome; }
			set { this._dsNome = value; }
		}

		public int cdEscritorio
		{
			get { return this._cdEscritorio; }
			set { this._cdEscritorio = value; }
		}

		public string dsApelido
		{
			get { return this._dsApelido; }
			set { this._dsApelido = value; }
		}

		public string dsLogradouro
		{
			get { return this._dsLogradouro; }
			set { this._dsLogradouro = value; }
		}

		public string dsNumeroLogradouro
		{
			get { return this._dsNumeroLogradouro; }
			set { this._dsNumeroLogradouro = value; }
		}

		public string dsBairro
		{
			get { return this._dsBairro; }
			set { this._dsBairro = value; }
		}

		public string dsCidade
		{
			get { return this._dsCidade; }
			set { this._dsCidade = value; }
		}

		/// <summary>
		/// The property is named cdUF but stores into _dsEstado, and its DataReferenceAttribute
		/// names dsEstado. Keep the property name, the field and the attribute argument in view
		/// together when renaming any of them.
		/// </summary>
		[DataReferenceAttribute("dsEstado")]
		public string cdUF
		{
			get { return this._dsEstado; }
			set { this._dsEstado = value; }
		}

		public string dsCEP
		{
			get { return this._dsCEP; }
			set { this._dsCEP = value; }
		}

		public string dsEmail
		{
			get { return this._dsEmail; }
			set { this._dsEmail = value; }
		}

		public string dsCPF
		{
			get { return this._dsCPF; }
			set { this._dsCPF = value; }
		}

		public string dsRG
		{
			get { return this._dsRG; }
			set { this._dsRG = value; }
		}

		/// <summary>
		/// Unset, this reads DateTime.MinValue, the same marker MFuncionarioBase compares against
		/// for its own dates.
		/// </summary>
		public DateTime dtNascimento
		{
			get { return this._dtNascimento; }
			set { this._dtNascimento = value; }
		}

		/// <summary>
		/// Carries NoAutoDataLayerFill, as do the related arrays and the computed properties below.
		/// The backing field has no initializer, so it is null on a new instance.
		/// </summary>
		[NoAutoDataLayerFill]
		public MContaDeAcesso ContaDeAcessos
		{
			get { return this._ContaDeAcessos; }
			set { this._ContaDeAcessos = value; }
		}

		public string dsComplemento
		{
			get { return _dsComplemento; }
			set { _dsComplemento = value; }
		}

		public string dsAgencia
		{
			get { return this._dsAgencia; }
			set { this._dsAgencia = value; }
		}

		public string dsConta
		{
			get { return this._dsConta; }
			set { this._dsConta = value; }
		}

		public int cdBanco
		{
			get { return this._cdBanco; }
			set { this._cdBanco = value; }
		}

		/// <summary>
		/// Tied by DataReference to the dsNome column of MBanco, the type reached through the
		/// cdBanco join declared on the class.
		/// </summary>
		[DataReference(typeof(MBanco), "dsNome")]
		public string dsNomeBanco
		{
			get { return this._dsNomeBanco; }
			set { this._dsNomeBanco = value; }
		}

		/// <summary>
		/// Starts at int.MinValue, not 0, so a count that was never assigned comes back as a large
		/// negative number. Check for that marker before adding or displaying it.
		/// </summary>
		public int nrDependentes
		{
			get { return _nrDependentes; }
			set { _nrDependentes = value; }
		}

		[NoAutoDataLayerFill]
		public MValorReembolsoKMRodado[] ValorKMRodado
		{
			get { return this._ValorKMRodado; }
			set { this._ValorKMRodado = value; }
		}

		public string dsOAB
		{
			get { return _dsOAB; }
			set { _dsOAB = value; }
		}

		public EstadoCivil nrEstadoCivil
		{
			get { return this._nrEstadoCivil; }
			set { this._nrEstadoCivil = value; }
		}

		/// <summary>
		/// Passes the EstadoCivil type and the member's name, such as "None" on a new record, to
		/// BindListObject.Translate and returns its result. It has no setter, so it always follows
		/// nrEstadoCivil.
		/// </summary>
		[NoAutoDataLayerFill]
		public String nrEstadoCivilText
		{
			get { return BindListObject.Translate(typeof(EstadoCivil), _nrEstadoCivil.ToString()); }
		}

		/// <summary>
		/// Returns null when no CPF is stored and otherwise hands the raw string to
		/// FormatDataHelper.FormataCPF. An empty string is not caught by the null test and is
		/// passed on.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsCPFFormatado
		{
			get { return (_dsCPF != null) ? FormatDataHelper.FormataCPF(_dsCPF) : null; }
		}

		public DateTime dtUltimaMensagem
		{
			get { return this._dtUltimaMensagem; }
			set { this._dtUltimaMensagem = value; }
		}

		public string dsObservacoes
		{
			get { return this._dsObservacoes; }
			set { this._dsObservacoes = value; }
		}

        [NoAutoDataLayerFill]
        public MTelefoneFuncionario[] TelefoneFuncionarios
        {
            get { return this._TelefoneFuncionarios; }
            set { this._TelefoneFuncionarios = value; }
        }

        /// <summary>
        /// Unlike the related records around it, Categoria has no NoAutoDataLayerFill attribute.
        /// _hasCategoria reports whether it is set.
        /// </summary>
        public MCategoria Categoria
        {
            get { return this._Categoria; }
            set { this._Categoria = value; }
        }
        [NoAutoDataLayerFill]
        public MArea[] Area
        {
            get { return this._Area; }
            set { this._Area = value; }
        }


        [NoAutoDataLayerFill]
        public MPerfilDeAcesso[] PerfilDeAcesso
        {
            get { return this._PerfilDeAcesso; }
            set { this._PerfilDeAcesso = value; }
        }

        [NoAutoDataLayerFill]
        public MFuncionalidade[] Funcionalidades
        {
            get { return this._Funcionalidades; }
            set { this._Funcionalidades = value; }
        }

        /// <summary>
        /// Holds MGrupoDeFuncionalidade entries, while the similarly named Funcionalidades above
        /// holds MFuncionalidade entries. Each has its own _has check.
        /// </summary>
        [NoAutoDataLayerFill]
        public MGrupoDeFuncionalidade[] Funcionalidade
        {
            get { return this._Funcionalidade; }
            set { this._Funcionalidade = value; }
        }
        [NoAutoDataLayerFill]
        public MProcesso[] Processo
        {
            get { return this._Processo; }
            set { this._Processo = value; }
        }

        [NoAutoDataLayerFill]
        public MPlanilhaHoras[] PlanilhaHoras
        {
            get { return this._PlanilhaHoras; }
            set { this._PlanilhaHoras = value; }
        }

        [NoAutoDataLayerFill]
        public MHistoricoAusencia[] HistoricoAusencia
        {
            get { return this._HistoricoAusencia; }
            set { this._HistoricoAusencia = value; }
        }
        [NoAutoDataLayerFill]
        public MLancamento[] Lancamentos
        {
            get { return this._Lancamentos; }
            set { this._Lancamentos = value; }
        }
        [NoAutoDataLayerFill]
        public MDespesaRptRelatorioFuncionario[] Despesas
        {
            get { return this._Despesas; }
            set { this._Despesas = value; }
        }

        [NoAutoDataLayerFill]
        public MConta Conta
        {
            get { return this._Conta; }
            set { this._Conta = value; }
        }

        [NoAutoDataLayerFill]
        public MRemuneracao[] Remuneracao
        {
            get { return this._Remuneracao; }
            set { this._Remuneracao = value; }
        }


        [NoAutoDataLayerFill]
        public MImpostoRetidoNaFonte[] Impostos
        {
            get { return this._Impostos; }
            set { this._Impostos = value; }
        }

        /// <summary>
        /// Public and read-only despite the underscore prefix. Like the other array checks below,
        /// it gives false for both a null and an empty array, so true guarantees at least one
        /// element to read.
        /// </summary>
        public bool _hasTelefoneFuncionarios
        {
            get { return ((this._TelefoneFuncionarios != null) && (this._TelefoneFuncionarios.Length > 0)); }
        }

        /// <summary>
        /// Categoria is a single object, so only null is tested.
        /// </summary>
        public bool _hasCategoria
        {
            get { return (this._Categoria != null); }
        }

        public bool _hasArea
        {
            get { return ((this._Area != null) && (this._Area.Length > 0)); }
        }


        public bool _hasPerfilDeAcesso
        {
            get { return ((this._PerfilDeAcesso != null) && (this._PerfilDeAcesso.Length > 0)); }
        }

        public bool _hasFuncionalidades
        {
            get { return ((this._Funcionalidades != null) && (this._Funcionalidades.Length > 0)); }
        }

        public bool _hasFuncionalidade
        {
            get { return ((this._Funcionalidade != null) && (this._Funcionalidade.Length > 0)); }
        }
        public bool _hasProcesso
        {
            get { return ((this._Processo != null) && (this._Processo.Length > 0)); }
        }

        public bool _hasPlanilhaHoras
        {
            get { return ((this._PlanilhaHoras != null) && (this._PlanilhaHoras.Length > 0)); }
        }

        public bool _hasLancamentos
        {
            get { return ((this._Lancamentos != null) && (this._Lancamentos.Length > 0)); }
        }
        public bool _hasConta
        {
            get { return (this._Conta != null); }
        }

        /// <summary>
        /// Tests only for null, so an empty Remuneracao array still gives true, unlike the array
        /// checks that also require Length greater than 0.
        /// </summary>
        public bool _hasRemuneracao
        {
            get { return (this._Remuneracao != null); }
        }

        public bool _hasValorKMRodado
        {
            get { return ((this._ValorKMRodado != null) && (this._ValorKMRodado.Length > 0)); }
        }

		#endregion

		#region Variaveis internas
		/// <summary>
		/// Numeric and date fields start at int.MinValue or DateTime.MinValue instead of the
		/// language defaults, so a value never assigned can be told apart from a real 0. The enum
		/// starts at EstadoCivil.None.
		/// </summary>
		private DateTime _dtNascimento = DateTime.MinValue;
		/// <summary>
		/// This field is protected, as are _cdEscritorio and _dsOAB, so subclasses can reach them
		/// directly. The rest are private.
		/// </summary>
		protected int _cdBanco = int.MinValue;
		private EstadoCivil _nrEstadoCivil = EstadoCivil.None;
		private int _nrDependentes = int.MinValue;
		private DateTime _dtUltimaMensagem = DateTime.MinValue;
		private int _cdFuncionario = int.MinValue;
		protected int _cdEscritorio = int.MinValue;
		protected string _dsOAB = null;
		private string _dsObservacoes = null;
		private string _dsNome = null;
		private string _dsApelido = null;
		private string _dsLogradouro = null;
		private string _dsNumeroLogradouro = null;
		private string _dsBairro = null;
		private string _dsCidade = null;
		private string _dsEstado = null;
		private string _dsCEP = null;
		private string _dsEmail = null;
		private string _dsCPF = null;
		private string _dsRG = null;
        /// <summary>
        /// The related-record fields have no initializer and so start null. That makes every _has
        /// property above return false on a new instance.
        /// </summary>
        private MContaDeAcesso _ContaDeAcessos;
        private MTelefoneFuncionario[] _TelefoneFuncionarios;
        private MCategoria _Categoria;
        private MArea[] _Area;
        private MPerfilDeAcesso[] _PerfilDeAcesso;
        private MFuncionalidade[] _Funcionalidades;
        private MGrupoDeFuncionalidade[] _Funcionalidade;
        private MProcesso[] _Processo;
        private MPlanilhaHoras[] _PlanilhaHoras;
        private MHistoricoAusencia[] _HistoricoAusencia;
        private MLancamento[] _Lancamentos;
        private MDespesaRptRelatorioFuncionario[] _Despesas;
        private MConta _Conta;
        private MRemuneracao[] _Remuneracao;
        private MImpostoRetidoNaFonte[] _Impostos;
        private string _dsComplemento = null;
        private string _dsAgencia = null;
        private string _dsConta = null;
        private string _dsNomeBanco = null;
        private MValorReembolsoKMRodado[] _ValorKMRodado;
		#endregion


    }
}
