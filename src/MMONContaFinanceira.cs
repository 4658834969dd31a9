using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows;


namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Bank or cash account record mapped to TMONContaFinanceira. Numeric and date fields start at
    /// MinValue, which marks a value that is not set, because these value types cannot be null.
    /// </summary>
    [Serializable, DefaultTableName("TMONContaFinanceira")]
	public class MMONContaFinanceira: IMessage
	{
		#region Attributes

		/// <summary>
		/// The identity key stays Int32.MinValue until the row is inserted and the database assigns
		/// the number.
		/// </summary>
		private Int32 _cdContaFinanceira = Int32.MinValue;
		private String _dsNome;
		private String _nrNumeroConta;
		private SituacaoDaConta _nrSituacao = SituacaoDaConta.None;
		private TipoDeContaFinanceira _nrTipoDeConta = TipoDeContaFinanceira.None;
		private DateTime _dtAbertura = DateTime.MinValue;
		private DateTime _dtFechamento = DateTime.MinValue;
		private Decimal _vlSaldoInicial = Decimal.MinValue;
		private Int32 _cdEscritorio = Int32.MinValue;
		private Int32 _cdBanco = Int32.MinValue;
		private String _nrAgencia;
		private DateTime _dtUltimaAtualizacao = DateTime.MinValue;
		/// <summary>
		/// The four balance fields are marked NoAutoDataLayerFill on their properties, so the data
		/// layer never loads them. They stay MinValue until other code computes and assigns them.
		/// </summary>
		private Decimal _vlSaldoAtual = Decimal.MinValue;
		private Decimal _vlSaldoAnterior = Decimal.MinValue;
		private Decimal _vlSaldoAAprovar = Decimal.MinValue;
		private Decimal _vlSaldoPrevisto = Decimal.MinValue;
		private Moeda _nrMoeda = Moeda.Real;
		private String _dsObservacoes;
		/// <summary>
		/// cdSAP starts as an empty string, while the other string fields start as null.
		/// </summary>
		private String _cdSAP = String.Empty;
		private Int32 _cdEmpresa = Int32.MinValue;
		/// <summary>
		/// The default None means no password rule has been set for this account.
		/// </summary>
		private TipoDeContaFinanceiraSenha _nrExigeSenha = TipoDeContaFinanceiraSenha.None;

		#endregion
		#region Properties

		/// <summary>
		/// Chave primária da tabela. Campo é um auto-numerado.
		/// </summary>
		[PrimaryKey, Identity]
		public Int32 cdContaFinanceira
		{
			get {
				return _cdContaFinanceira;
			}
			set {
				_cdContaFinanceira = value;
			}
		}

		/// <summary>
		/// Nome descritivo da conta-corrente.
		/// </summary>
		public String dsNome
		{
			get {
				return _dsNome;
			}
			set {
				_dsNome = value;
			}
		}

		/// <summary>
		/// Número da Conta Corrente.
		/// </summary>
		public String nrNumeroConta
		{
			get {
				return _nrNumeroConta;
			}
			set {
				_nrNumeroConta = value;
			}
		}

		/// <summary>
		/// Situação da conta-corrente 
		/// (enumerado) &lt; ativa, inativa &gt;
		/// </summary>
		public SituacaoDaConta nrSituacao
		{
			get {
				return _nrSituacao;
			}
			set {
				_nrSituacao = value;
			}
		}

		/// <summary>
		/// Tipo de conta corrente
		/// </summary>
		public TipoDeContaFinanceira nrTipoDeConta
		{
			get
			{
				return _nrTipoDeConta;
			}
			set
			{
				_nrTipoDeConta = value;
			}
		}

		/// <summary>
		/// Data de abertura da conta-corrente.
		/// </summary>
		public DateTime dtAbertura
		{
			get {
				return _dtAbertura;
			}
			set {
				_dtAbertura = value;
			}
		}

		/// <summary>
		/// Data de fechamento da conta-corrente.
		/// </summary>
		public DateTime dtFechamento
		{
			get {
				return _dtFechamento;
			}
			set {
				_dtFechamento = value;
			}
		}

		/// <summary>
		/// Valor do saldo inicial da conta-corrente.
		/// </summary>
		public Decimal vlSaldoInicial
		{
			get {
				return _vlSaldoInicial;
			}
			set {
				_vlSaldoInicial = value;
			}
		}

		/// <summary>
		/// Chave estrangeira do escritório a quem a conta-corrente pertence.
		/// </summary>
		public Int32 cdEscritorio
		{
			get {
				return _cdEscritorio;
			}
			set {
				_cdEscritorio = value;
			}
		}

		/// <summary>
		/// Código externo do Banco (1 - Banco do Brasil, 237 - Bradesco e etc)
		/// </summary>
		public Int32 cdBanco
		{
			get
			{
				return _cdBanco;
			}
			set
			{
				_cdBanco = value;
			}
		}

		/// <summary>
		/// Número da Agência
		/// </summary>
		public String nrAgencia
		{
			get {
				return _nrAgencia;
			}
			set {
				_nrAgencia = value;
			}
		}

		/// <summary>
		/// Tipo de moeda.
		/// </summary>
		public Moeda nrMoeda
		{
			get {
				return _nrMoeda;
			}
			set {
				_nrMoeda = value;
			}
		}

		/// <summary>
		/// Observação que pode ser feita pelo usuário.
		/// </summary>
		public String dsObservacoes
		{
			get {
				return _dsObservacoes;
			}
			set {
				_dsObservacoes = value;
			}
		}

		/// <summary>
		/// Código da conta financeira no SAP
		/// </summary>
		public String cdSAP
		{
			get {
				return _cdSAP;
			}
			set {
				_cdSAP = value;
			}
		}

		/// <summary>
		/// Código da empresa
		/// </summary>
		public Int32 cdEmpresa
		{
			get {
				return _cdEmpresa;
			}
			set {
				_cdEmpresa = value;
			}
		}

        /// <summary>
        /// Tipo da conta quanto a exigência de senha
        /// </summary>
        public TipoDeContaFinanceiraSenha nrExigeSenha
		{
            get {
                return _nrExigeSenha;
            }
            set {
                _nrExigeSenha = value;
            }
        }

		/// <summary>
		/// Indica se é Caixinha/Fundo Fixo ou Não.
		/// </summary>
		public Boolean inFundoFixo
		{
			get
			{
				return _inFundoFixo;
			}
			set
			{
				_inFundoFixo = value;
			}
		}

		#endregion

		/// <summary>
		/// Every field is compared, including the computed balances and the three arrays. Arrays
		/// compare by reference, so two separately loaded arrays with the same staff are not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if ((obj is MMONContaFinanceira) &&
				(_cdBanco == ((MMONContaFinanceira)obj)._cdBanco) &&
				(_cdContaFinanceira == ((MMONContaFinanceira)obj)._cdContaFinanceira) &&
				(_cdEmpresa == ((MMONContaFinanceira)obj)._cdEmpresa) &&
				(_cdEscritorio == ((MMONContaFinanceira)obj)._cdEscritorio) &&
				(_cdFuncionariosPermitidos == ((MMONContaFinanceira)obj)._cdFuncionariosPermitidos) &&
				(_cdSAP == ((MMONContaFinanceira)obj)._cdSAP) &&
				(_dsNome == ((MMONContaFinanceira)obj)._dsNome) &&
				(_dsObservacoes == ((MMONContaFinanceira)obj)._dsObservacoes) &&
				(_dtAbertura == ((MMONContaFinanceira)obj)._dtAbertura) &&
				(_dtFechamento == ((MMONContaFinanceira)obj)._dtFechamento) &&
				(_dtUltimaAtualizacao == ((MMONContaFinanceira)obj)._dtUltimaAtualizacao) &&
				(_FormaPagamento == ((MMONContaFinanceira)obj)._FormaPagamento) &&
				(_FuncionariosPermitidos == ((MMONContaFinanceira)obj)._FuncionariosPermitidos) &&
				(_inFundoFixo == ((MMONContaFinanceira)obj)._inFundoFixo) &&
				(_nrAgencia == ((MMONContaFinanceira)obj)._nrAgencia) &&
				(_nrExigeSenha == ((MMONContaFinanceira)obj)._nrExigeSenha) &&
				(_nrMoeda == ((MMONContaFinanceira)obj)._nrMoeda) &&
				(_nrNumeroConta == ((MMONContaFinanceira)obj)._nrNumeroConta) &&
				(_nrSituacao == ((MMONContaFinanceira)obj)._nrSituacao) &&
				(_nrTipoDeConta == ((MMONContaFinanceira)obj)._nrTipoDeConta) &&
				(_vlSaldoAAprovar == ((MMONContaFinanceira)obj)._vlSaldoAAprovar) &&
				(_vlSaldoAnterior == ((MMONContaFinanceira)obj)._vlSaldoAnterior) &&
				(_vlSaldoAtual == ((MMONContaFinanceira)obj)._vlSaldoAtual) &&
				(_vlSaldoInicial == ((MMONContaFinanceira)obj)._vlSaldoInicial) &&
				(_vlSaldoPrevisto == ((MMONContaFinanceira)obj)._vlSaldoPrevisto))
			{
				return true;
			}
			else 
			{
				return false;
			}
		}

		[NoAutoDataLayerFill]
		public DateTime dtUltimaAtualizacao {
			get {
				return _dtUltimaAtualizacao;
			}
			set {
				_dtUltimaAtualizacao = value;
			}
		}

		[NoAutoDataLayerFill]
		public String dtUltimaAtualizacaoText {
			get {
				// Shown as dd/MM/yyyy. The unset MinValue becomes an empty string, so a grid shows
				// a blank cell instead of the year 0001.
				return _dtUltimaAtualizacao != DateTime.MinValue ? _dtUltimaAtualizacao.ToString("dd/MM/yyyy") : "";
			}
		}

		[NoAutoDataLayerFill]
		public Decimal vlSaldoAtual
		{
			get {
				return _vlSaldoAtual;
			}
			set {
				_vlSaldoAtual = value;
			}
		}

		[NoAutoDataLayerFill]
		public Decimal vlSaldoAnterior {
			get {
				return _vlSaldoAnterior;
			}
			set {
				_vlSaldoAnterior = value;
			}
		}

		[NoAutoDataLayerFill]
		public Decimal vlSaldoAAprovar
		{
			get {
				return _vlSaldoAAprovar;
			}
			set {
				_vlSaldoAAprovar = value;
			}
		}

		[NoAutoDataLayerFill]
		public Decimal vlSaldoPrevisto
		{
			get {
				return _vlSaldoPrevisto;
			}
			set {
				_vlSaldoPrevisto = value;
			}
		}

        /// <summary>
        /// Permitted staff are held twice, as plain ids and as full objects. Neither array is
        /// loaded by the data layer, so each must be set by the caller.
        /// </summary>
        private Int32[] _cdFuncionariosPermitidos;
        private MFuncionarioSimplesAlcadaBase[] _FuncionariosPermitidos;
        /// <summary>
        /// Starts null, so code that reads it before assignment must handle null.
        /// </summary>
        private MMONContaFinanceiraSenha[] _FormaPagamento = null;
        /// <summary>
        /// Defaults to false, so an account is not a fixed fund unless set.
        /// </summary>
        private Boolean _inFundoFixo = false;

		[NoAutoDataLayerFill]
		public Int32[] cdFuncionariosPermitidos
		{
			get
			{
				return _cdFuncionariosPermitidos;
			}
			set
			{
				_cdFuncionariosPermitidos = value;
			}
		}

		[NoAutoDataLayerFill]
		public MFuncionarioSimplesAlcadaBase[] FuncionariosPermitidos
		{
			get
			{
				return _FuncionariosPermitidos;
			}
			set
			{
				_FuncionariosPermitidos = value;
			}
		}

		[NoAutoDataLayerFill]
		public MMONContaFinanceiraSenha[] FormaPagamento
		{
			get
			{
				return _FormaPagamento;
			}
			set
			{
				_FormaPagamento = value;
			}
		}

		[NoAutoDataLayerFill]
		public Boolean hasIdsFuncionarioPermitidos
		{
			get
			{
				// A null array and a zero-length array both count as having no ids.
				return _cdFuncionariosPermitidos != null && _cdFuncionariosPermitidos.Length > 0;
			}
		}

		[NoAutoDataLayerFill]
		public Boolean hasFuncionariosPermitidos
		{
			get
			{
				// Reads through the property. Null and empty both give false.
				return FuncionariosPermitidos != null && FuncionariosPermitidos.Length > 0;
			}
		}

        /// <summary>
        /// Not persisted. It only carries a note along with a balance update during a financial
        /// movement.
        /// </summary>
        [NoAutoDataLayerFill]
		public String dsObservacaoAtualizacaoSaldo // Usado no movimento financeiro.
		{
			get;
			set;
		}

		public MMONContaFinanceira()
		{
		}

        #region Comparadores
        /// <summary>
        /// Orders accounts by dsNome using String.CompareTo, which is culture-sensitive. Only
        /// MMONContaFinanceira items can be compared; a null dsNome on x throws.
        /// </summary>
        public class SortAscBy_Nome : IComparer
        {
            public int Compare(object x, object y)
            {
                return ((MMONContaFinanceira)x).dsNome.CompareTo(((MMONContaFinanceira)y).dsNome);
            }
        }
        #endregion
    }

    /// <summary>
    /// Classe de um Registro de Conta-Corrente.
    /// Esta classe é utilizada para todas as consultas, menos as de (Todos os Registros).
    /// Para acessar os dados da conta-corrente para consulta acessamos para a tabela
    /// (TMONContaFinanceira1) que recebe o nome '_MMONContaFinanceira' nas classes
    /// de dados.
    /// </summary>
    [Serializable]
    [DefaultTableName("TMONContaFinanceira", "TMONContaFinanceira1")]
    public class _MMONContaFinanceira : MMONContaFinanceira
    {
        /// <summary>
        /// This subclass maps to the alias TMONContaFinanceira1. A query can then reach the account
        /// table a second time under a different name.
        /// </summary>
        public _MMONContaFinanceira()
        {
        }
    }
}
