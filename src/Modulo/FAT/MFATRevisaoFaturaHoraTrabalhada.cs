/*
 * Carries one row of timesheet data as serializable properties. Each stored property wraps a
 * private field and is tied by ColumnAttributes to the column named in its first argument. Members
 * marked NoAutoDataLayerFill are either computed on every read from those fields or, for the two
 * arrays, assigned separately. Numeric and date fields start at their type's MinValue and currency
 * fields at Moeda.None, so a value never filled stays distinct from zero, and the grid and text
 * members turn these into display values. The integer inAltera and inPermite columns are read as
 * flags through matching boolean Value members, and inPermiteEditarValue combines most of them.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// Extends MFATRevisaoFaturaHoraTrabalhadaRevisto, whose members are inherited as they are;
	/// everything below is added on top of them.
	/// </summary>
	[Serializable]
	public class MFATRevisaoFaturaHoraTrabalhada : MFATRevisaoFaturaHoraTrabalhadaRevisto
	{
		#region Column auto generated

		/// <summary>
		/// Int32.MinValue is the default for this and the other integer code fields, so a row whose
		/// column was never filled reads MinValue, not 0, and code checking for an absent code must
		/// test MinValue rather than zero.
		/// </summary>
		private int _cdFuncionarioTimesheet = System.Int32.MinValue;
		[ColumnAttributes("cdFuncionarioTimesheet", typeof(System.Int32), false)]
		public int cdFuncionarioTimesheet
		{
			get { return this._cdFuncionarioTimesheet; }
			set	{ this._cdFuncionarioTimesheet = value; }
		}
        
       
		private int _cdCategoriaTimesheet = System.Int32.MinValue;
		[ColumnAttributes("cdCategoriaTimesheet", typeof(System.Int32), false)]
		public int cdCategoriaTimesheet
		{
			get { return this._cdCategoriaTimesheet; }
			set	{ this._cdCategoriaTimesheet = value; }
		}
        
       
		private int _cdAreaTimesheet = System.Int32.MinValue;
		[ColumnAttributes("cdAreaTimesheet", typeof(System.Int32), false)]
		public int cdAreaTimesheet
		{
			get { return this._cdAreaTimesheet; }
			set	{ this._cdAreaTimesheet = value; }
		}
        
        private int _cdClassificacaoTimesheet = System.Int32.MinValue;
		[ColumnAttributes("cdClassificacaoTimesheet", typeof(System.Int32), false)]
		public int cdClassificacaoTimesheet
		{
			get { return this._cdClassificacaoTimesheet; }
			set	{ this._cdClassificacaoTimesheet = value; }
		}
        
        /// <summary>
        /// Currency fields default to Moeda.None instead of a MinValue marker; the column is
        /// declared with type Int32 while the property is the Moeda enum, so the value crosses
        /// between the column's integer and the enum.
        /// </summary>
        private Moeda _cdMoedaCusto = Moeda.None;
		[ColumnAttributes("cdMoedaCusto", typeof(System.Int32), false)]
		public Moeda cdMoedaCusto
		{
			get { return this._cdMoedaCusto; }
			set	{ this._cdMoedaCusto = value; }
		}
        
        
        private Moeda _cdMoedaVenda = Moeda.None;
        [ColumnAttributes("cdMoedaVenda", typeof(System.Int32), false)]
		public Moeda cdMoedaVenda
		{
			get { return this._cdMoedaVenda; }
			set	{ this._cdMoedaVenda = value; }
		}
        
        
        private Moeda _cdMoedaEfetiva = Moeda.None;
        [ColumnAttributes("cdMoedaEfetiva", typeof(System.Int32), false)]
		public Moeda cdMoedaEfetiva
		{
			get { return this._cdMoedaEfetiva; }
			set	{ this._cdMoedaEfetiva = value; }
        }

        private int _cdTabelaPreco = System.Int32.MinValue;
        [ColumnAttributes("cdTabelaPreco", typeof(System.Int32), false)]
        public int cdTabelaPreco
        {
            get { return this._cdTabelaPreco; }
            set { this._cdTabelaPreco = value; }
        }

        private int _cdTabelaPrecoCategoria = System.Int32.MinValue;
        [ColumnAttributes("cdTabelaPrecoCategoria", typeof(System.Int32), false)]
        public int cdTabelaPrecoCategoria
        {
            get { return this._cdTabelaPrecoCategoria; }
            set { this._cdTabelaPrecoCategoria = value; }
        }
        
       
		/// <summary>
		/// The backing field and the column string spell TimeSheet with a capital S while the
		/// property spells Timesheet; the attribute carries the column string, so renaming the
		/// property leaves that string as it is.
		/// </summary>
		private int _cdTituloTimeSheet = System.Int32.MinValue;
		[ColumnAttributes("cdTituloTimeSheet", typeof(System.Int32), false)]
		public int cdTituloTimesheet
		{
			get { return this._cdTituloTimeSheet; }
			set	{ this._cdTituloTimeSheet = value; }
		}        
       
		/// <summary>
		/// Whole minutes, e.g. 90 for an hour and a half; dsHorasLancadas formats this value as
		/// clock text, and the effective and billed counts below have their own formatters.
		/// </summary>
		private int _nrQtdMinutos = System.Int32.MinValue;
		[ColumnAttributes("nrQtdMinutos", typeof(System.Int32), false)]
		public int nrQtdMinutos
		{
			get { return this._nrQtdMinutos; }
			set	{ this._nrQtdMinutos = value; }
		}
        
        
		private int _cdFuncionarioNota = System.Int32.MinValue;
		[ColumnAttributes("cdFuncionarioNota", typeof(System.Int32), false)]
		public int cdFuncionarioNota
		{
			get { return this._cdFuncionarioNota; }
			set	{ this._cdFuncionarioNota = value; }
		}
        
        
		/// <summary>
		/// Kept apart from nrQtdMinutos and from the billed count; dsHorasEfetivas formats it and
		/// inAlteraHoraEfetiva carries its change flag.
		/// </summary>
		private int _nrQtdMinutosEfetivo = System.Int32.MinValue;
		[ColumnAttributes("nrQtdMinutosEfetivo", typeof(System.Int32), false)]
		public int nrQtdMinutosEfetivo
		{
			get { return this._nrQtdMinutosEfetivo; }
			set	{ this._nrQtdMinutosEfetivo = value; }
		}
        
        
		/// <summary>
		/// Billed minutes, formatted by dsHorasFaturadas and governed by the inAlteraHoraFaturada
		/// flag.
		/// </summary>
		private int _nrQtdMinutosFaturado = System.Int32.MinValue;
		[ColumnAttributes("nrQtdMinutosFaturado", typeof(System.Int32), false)]
		public int nrQtdMinutosFaturado
		{
			get { return this._nrQtdMinutosFaturado; }
			set	{ this._nrQtdMinutosFaturado = value; }
        }

        /// <summary>
        /// A count that, like the minute fields, reads Int32.MinValue when unset rather than 0.
        /// </summary>
        private int _nrQtdQuestionamento = System.Int32.MinValue;
        [ColumnAttributes("nrQtdQuestionamento", typeof(System.Int32), false)]
        public int nrQtdQuestionamento
        {
            get { return this._nrQtdQuestionamento; }
            set { this._nrQtdQuestionamento = value; }
        }

        /// <summary>
        /// DateTime.MinValue marks an execution date that was never filled.
        /// </summary>
        private DateTime _dtExecucaoTimesheet = System.DateTime.MinValue;
		[ColumnAttributes("dtExecucaoTimesheet", typeof(System.DateTime), false)]
		public DateTime dtExecucaoTimesheet
		{
			get { return this._dtExecucaoTimesheet; }
			set	{ this._dtExecucaoTimesheet = value; }
        }
       
        /// <summary>
        /// Decimal.MinValue is the unset default for the monetary values here, with the one
        /// exception of vlLancamentoEfetivo, which has no initializer.
        /// </summary>
        private decimal _vlCusto = System.Decimal.MinValue;
		[ColumnAttributes("vlCusto", typeof(System.Decimal), false)]
		public decimal vlCusto
		{
			get { return this._vlCusto; }
			set	{ this._vlCusto = value; }
		}

        private decimal _vlHoraEfetivada = System.Decimal.MinValue;
        [ColumnAttributes("vlHoraEfetivada", typeof(System.Decimal), false)]
        public decimal vlHoraEfetivada
        {
            get { return this._vlHoraEfetivada; }
            set { this._vlHoraEfetivada = value; }
        }

        /// <summary>
        /// Display copy of vlHoraEfetivada: while the field still holds Decimal.MinValue it returns
        /// 0.00, so a grid shows zero instead of the huge negative marker; any other value,
        /// including a real negative one, passes through unchanged. It has no setter.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal _vlHoraEfetivada_Grid
        {
            get { return _vlHoraEfetivada == Decimal.MinValue ? 0.00m : _vlHoraEfetivada; }
        }

        /// <summary>
        /// No initializer, so this field starts at 0m rather than Decimal.MinValue, and an unfilled
        /// value cannot be told apart from a real zero.
        /// </summary>
        private decimal _vlLancamentoEfetivo;
        [ColumnAttributes("vlLancamentoEfetivo", typeof(System.Decimal), false)]
        public decimal vlLancamentoEfetivo
        {
            get { return this._vlLancamentoEfetivo; }
            set { this._vlLancamentoEfetivo = value; }
        }

        private decimal _vlVenda = System.Decimal.MinValue;
		[ColumnAttributes("vlVenda", typeof(System.Decimal), false)]
		public decimal vlVenda
		{
			get { return this._vlVenda; }
			set	{ this._vlVenda = value; }
		}

        private decimal _vlVendaPadrao = System.Decimal.MinValue;
        [ColumnAttributes("vlVendaPadrao", typeof(System.Decimal), false)]
        public decimal vlVendaPadrao
        {
            get { return this._vlVendaPadrao; }
            set { this._vlVendaPadrao = value; }
        }

        /// <summary>
        /// Text columns start as null; nothing in this class turns null into an empty string, so
        /// readers of these properties must handle null.
        /// </summary>
        private String _dsNomeFuncionarioTimesheet = null;
		[ColumnAttributes("dsNomeFuncionarioTimesheet", typeof(System.String), false)]
		public String dsNomeFuncionarioTimesheet
		{
			get { return this._dsNomeFuncionarioTimesheet; }
			set	{ this._dsNomeFuncionarioTimesheet = value; }
		}
        
        
		private String _dsCategoriaTimesheet = null;
		[ColumnAttributes("dsCategoriaTimesheet", typeof(System.String), false)]
		public String dsCategoriaTimesheet
		{
			get { return this._dsCategoriaTimesheet; }
			set	{ this._dsCategoriaTimesheet = value; }
		}
        
        
        
		private String _dsAreaTimesheet = null;
		[ColumnAttributes("dsAreaTimesheet", typeof(System.String), false)]
		public String dsAreaTimesheet
		{
			get { return this._dsAreaTimesheet; }
			set	{ this._dsAreaTimesheet = value; }
		}
        
        
        private String _dsClassificacaoTimesheet = null;
		[ColumnAttributes("dsClassificacaoTimesheet", typeof(System.String), false)]
		public String dsClassificacaoTimesheet
		{
			get { return this._dsClassificacaoTimesheet; }
			set	{ this._dsClassificacaoTimesheet = value; }
		}

        private String _dsMoedaTimesheet = null;
        [ColumnAttributes("dsMoedaTimesheet", typeof(System.String), false)]
        public String dsMoedaTimesheet
        {
            get { return this._dsMoedaTimesheet; }
            set { this._dsMoedaTimesheet = value; }
        }
        
       

        /// <summary>
        /// Computed on each read: Enum.ToString gives the member name of cdMoedaVenda, e.g. "None"
        /// for the default, or the number for a value with no named member, and that text is passed
        /// with typeof(Moeda) to BindListObject.Translate, whose result is returned as is.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNomeMoedaVenda
        {
            get { return BindListObject.Translate(typeof(Moeda), cdMoedaVenda.ToString()); }
        }

        /// <summary>
        /// Same lookup as dsNomeMoedaVenda, applied to cdMoedaCusto.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNomeMoedaCusto
        {
            get { return BindListObject.Translate(typeof(Moeda), cdMoedaCusto.ToString()); }
        }

        /// <summary>
        /// Same lookup as dsNomeMoedaVenda, applied to cdMoedaEfetiva.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNomeMoedaEfetiva
        {
            get { return BindListObject.Translate(typeof(Moeda), cdMoedaEfetiva.ToString()); }
        }
        
        private String _dsTituloTimesheet = null;
		[ColumnAttributes("dsTituloTimesheet", typeof(System.String), false)]
		public String dsTituloTimesheet
		{
			get { return this._dsTituloTimesheet; }
			set	{ this._dsTituloTimesheet = value; }
		}
        
        private String _dsDescricaoTimesheet = null;
		[ColumnAttributes("dsDescricaoTimesheet", typeof(System.String), false)]
		public String dsDescricaoTimesheet
		{
			get { return this._dsDescricaoTimesheet; }
			set	{ this._dsDescricaoTimesheet = value; }
        }
        
        /// <summary>
        /// Boolean columns default to false, so an unfilled flag reads the same as a stored false.
        /// </summary>
        private bool _inAjustadoPelaRegra = false;
		[ColumnAttributes("inAjustadoPelaRegra", typeof(System.Boolean), false)]
		public bool inAjustadoPelaRegra
		{
			get { return this._inAjustadoPelaRegra; }
			set	{ this._inAjustadoPelaRegra = value; }
		}

        private bool _inFaturavel = false;
        [ColumnAttributes("inFaturavel", typeof(System.Boolean), false)]
        public bool inFaturavel
        {
            get { return this._inFaturavel; }
            set { this._inFaturavel = value; }
        }

        private bool _inBancoDeHoras = false;
        [ColumnAttributes("inBancoDeHoras", typeof(System.Boolean), false)]
        public bool inBancoDeHoras
        {
            get { return this._inBancoDeHoras; }
            set { this._inBancoDeHoras = value; }
        }

        private int _cdSolicitante = Int32.MinValue;
        [ColumnAttributes("cdSolicitante", typeof(System.Int32), false)]
        public int cdSolicitante
        {
            get { return _cdSolicitante; }
            set { _cdSolicitante = value; }
        }

        /// <summary>
        /// Not tied to a column and with no initializer, so it stays null until code assigns it;
        /// readers must handle null as well as an empty array.
        /// </summary>
        private MFATFechamentoHoraTrabalhadaRevisto[] _historico;
        [NoAutoDataLayerFill]
		public MFATFechamentoHoraTrabalhadaRevisto[] Historico
		{
			get { return this._historico; }
			set	{ this._historico = value; }
		}

        /// <summary>
        /// Like Historico, null until assigned, but holding MFATFechamentoHoraTrabalhada items
        /// instead of the Revisto type.
        /// </summary>
        private MFATFechamentoHoraTrabalhada[] _lancamentos;
        [NoAutoDataLayerFill]
        public MFATFechamentoHoraTrabalhada[] Lancamentos
        {
            get { return this._lancamentos; }
            set { this._lancamentos = value; }
        }

        /// <summary>
        /// Renders nrQtdMinutos as hours and minutes by adding it to midnight of today and
        /// formatting with HH:mm, e.g. 90 gives 01:30 and 5 gives 00:05; only the time of day
        /// reaches the text, so the date part is dropped.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsHorasLancadas
        {
            get
            {
                DateTime data = DateTime.Today;
                return data.AddMinutes(nrQtdMinutos).ToString("HH:mm");
            }
        }

        /// <summary>
        /// Same midnight-plus-minutes formatting as dsHorasLancadas, applied to
        /// nrQtdMinutosEfetivo, e.g. 135 gives 02:15.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsHorasEfetivas
        {
            get
            {
                DateTime data = DateTime.Today;
                return data.AddMinutes(nrQtdMinutosEfetivo).ToString("HH:mm");
            }
        }

        /// <summary>
        /// Same formatting again, applied to nrQtdMinutosFaturado.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsHorasFaturadas
        {
            get
            {
                DateTime data = DateTime.Today;
                return data.AddMinutes(nrQtdMinutosFaturado).ToString("HH:mm");
            }
        }
                
        /// <summary>
        /// Permission columns are stored as int with no initializer, so each starts at 0, which its
        /// matching Value member reads as false.
        /// </summary>
        private int _inAlteraProfissional;
        [ColumnAttributes("inAlteraProfissional", typeof(System.Int32), false)]
        public int inAlteraProfissional
        {
            get { return this._inAlteraProfissional; }
            set { this._inAlteraProfissional = value; }
        }

        /// <summary>
        /// True only when the column holds a value above zero; 0, including the default, and any
        /// negative value read as false. Every inAltera...Value member and inPermiteExcluirValue
        /// below follows this same rule.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inAlteraProfissionalValue
        {
            get { return inAlteraProfissional > 0; }
        }

        private int _inAlteraSolicitante;
        /// <summary>
        /// Uses the one-argument form of ColumnAttributes, with no type or third argument, unlike
        /// the other columns in this class.
        /// </summary>
        [ColumnAttributes("inAlteraSolicitante")]
        public int inAlteraSolicitante
        {
            get { return this._inAlteraSolicitante; }
            set { this._inAlteraSolicitante = value; }
        }

        [NoAutoDataLayerFill]
        public bool inAlteraSolicitanteValue
        {
            // Reads the backing field directly instead of the property; the result is the same,
            // because the getter returns the field unchanged.
            get { return this._inAlteraSolicitante > 0; }
        }
       
		private int _inAlteraValorHora;
		[ColumnAttributes("inAlteraValorHora", typeof(System.Int32), false)]
		public int inAlteraValorHora
		{
			get { return this._inAlteraValorHora; }
			set	{ this._inAlteraValorHora = value; }
		}

        [NoAutoDataLayerFill]
        public bool inAlteraValorHoraValue
        {
            get { return inAlteraValorHora > 0; }
        }
        
		private int _inAlteraCategoria;
		[ColumnAttributes("inAlteraCategoria", typeof(System.Int32), false)]
		public int inAlteraCategoria
		{
			get { return this._inAlteraCategoria; }
			set	{ this._inAlteraCategoria = value; }
		}

        [NoAutoDataLayerFill]
        public bool inAlteraCategoriaValue
        {
            get { return inAlteraCategoria > 0; }
        }
        
        private int _inAlteraAtividade;
		[ColumnAttributes("inAlteraAtividade", typeof(System.Int32), false)]
		public int inAlteraAtividade
		{
			get { return this._inAlteraAtividade; }
			set	{ this._inAlteraAtividade = value; }
		}

        [NoAutoDataLayerFill]
        public bool inAlteraAtividadeValue
        {
            get { return inAlteraAtividade > 0; }
        }
        
		private int _inAlteraDataDoLancamento;
		[ColumnAttributes("inAlteraDataDoLancamento", typeof(System.Int32), false)]
		public int inAlteraDataDoLancamento
		{
			get { return this._inAlteraDataDoLancamento; }
			set	{ this._inAlteraDataDoLancamento = value; }
		}

        [NoAutoDataLayerFill]
        public bool inAlteraDataDoLancamentoValue
        {
            get { return inAlteraDataDoLancamento > 0; }
        }
        
        private int _inAlteraTitulo;
		[ColumnAttributes("inAlteraTitulo", typeof(System.Int32), false)]
		public int inAlteraTitulo
		{
			get { return this._inAlteraTitulo; }
			set	{ this._inAlteraTitulo = value; }
		}

        [NoAutoDataLayerFill]
        public bool inAlteraTituloValue
        {
            get { return inAlteraTitulo > 0; }
        }
        
		private int _inAlteraClassificacao;
		[ColumnAttributes("inAlteraClassificacao", typeof(System.Int32), false)]
		public int inAlteraClassificacao
		{
			get { return this._inAlteraClassificacao; }
			set	{ this._inAlteraClassificacao = value; }
		}

        [NoAutoDataLayerFill]
        public bool inAlteraClassificacaoValue
        {
            get { return inAlteraClassificacao > 0; }
        }
        
		private int _inAlteraArea;
		[ColumnAttributes("inAlteraArea", typeof(System.Int32), false)]
		public int inAlteraArea
		{
			get { return this._inAlteraArea; }
			set	{ this._inAlteraArea = value; }
		}

        [NoAutoDataLayerFill]
        public bool inAlteraAreaValue
        {
            get { return inAlteraArea > 0; }
        }
        
		private int _inAlteraMoeda;
		[ColumnAttributes("inAlteraMoeda", typeof(System.Int32), false)]
		public int inAlteraMoeda
		{
			get { return this._inAlteraMoeda; }
			set	{ this._inAlteraMoeda = value; }
		}

        [NoAutoDataLayerFill]
        public bool inAlteraMoedaValue
        {
            get { return inAlteraMoeda > 0; }
        }

		private int _inAlteraHoraEfetiva;
		[ColumnAttributes("inAlteraHoraEfetiva", typeof(System.Int32), false)]
		public int inAlteraHoraEfetiva
		{
			get { return this._inAlteraHoraEfetiva; }
			set	{ this._inAlteraHoraEfetiva = value; }
		}

        [NoAutoDataLayerFill]
        public bool inAlteraHoraEfetivaValue
        {
            get { return inAlteraHoraEfetiva > 0; }
        }

		private int _inAlteraHoraFaturada;
		[ColumnAttributes("inAlteraHoraFaturada", typeof(System.Int32), false)]
		public int inAlteraHoraFaturada
		{
			get { return this._inAlteraHoraFaturada; }
			set	{ this._inAlteraHoraFaturada = value; }
		}

        [NoAutoDataLayerFill]
        public bool inAlteraHoraFaturadaValue
        {
            get { return inAlteraHoraFaturada > 0; }
        }

		/// <summary>
		/// The matching Value member is read on its own; it is not one of the flags that
		/// inPermiteEditarValue combines.
		/// </summary>
		private int _inPermiteExcluir;
		[ColumnAttributes("inPermiteExcluir", typeof(System.Int32), false)]
		public int inPermiteExcluir
		{
			get { return this._inPermiteExcluir; }
			set	{ this._inPermiteExcluir = value; }
		}

        [NoAutoDataLayerFill]
        public bool inPermiteExcluirValue
        {
            get { return inPermiteExcluir > 0; }
        }

        /// <summary>
        /// Like inPermiteExcluir, this flag and inAlteraBancoHoras stay outside the list that
        /// inPermiteEditarValue checks.
        /// </summary>
        private int _inAlteraFaturavel;
        [ColumnAttributes("inAlteraFaturavel", typeof(System.Int32), false)]
        public int inAlteraFaturavel
        {
            get { return this._inAlteraFaturavel; }
            set { this._inAlteraFaturavel = value; }
        }

        [NoAutoDataLayerFill]
        public bool inAlteraFaturavelValue
        {
            get { return inAlteraFaturavel > 0; }
        }
        
       private int _inAlteraBancoHoras;
        [ColumnAttributes("inAlteraBancoHoras", typeof(System.Int32), false)]
        public int inAlteraBancoHoras
        {
            get { return this._inAlteraBancoHoras; }
            set { this._inAlteraBancoHoras = value; }
        }

        [NoAutoDataLayerFill]
        public bool inAlteraBancoHorasValue
        {
            // Reads the field directly, as inAlteraSolicitanteValue does, with the same result as
            // going through the property.
            get { return _inAlteraBancoHoras > 0; }
        }

        /// <summary>
        /// True when any of the twelve listed flags is above zero, and || stops at the first true
        /// one. inAlteraFaturavel, inAlteraBancoHoras and inPermiteExcluir are not checked, so a
        /// row whose only positive flag is one of those three yields false. A new inAltera flag
        /// that should enable editing has to be added to this list.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inPermiteEditarValue
        {
            get
            {
                return inAlteraAreaValue 
                    || inAlteraAtividadeValue 
                    || inAlteraTituloValue 
                    || inAlteraCategoriaValue 
                    || inAlteraClassificacaoValue 
                    || inAlteraDataDoLancamentoValue 
                    || inAlteraHoraEfetivaValue 
                    || inAlteraHoraFaturadaValue 
                    || inAlteraMoedaValue 
                    || inAlteraProfissionalValue
                    || inAlteraSolicitanteValue
                    || inAlteraValorHoraValue;
            }
        }

		#endregion
	}
}
