/*
 * Declares serializable data classes in which each property wraps one private field and carries a
 * ColumnAttributes entry giving a column name and a declared type. Apart from a few read-only
 * properties derived from those fields, the classes have no behaviour.
 * MFATRevisaoFaturaRevistoPadrao and MFATRevisaoFaturaHoraTrabalhadaRevisto both extend
 * MFATRevisaoFaturaPadrao. MFATRevisaoFaturaValorFixo builds on the first, adding int flags with
 * bool views, and MFATRevisaoFaturaValorFixoMensal inherits it unchanged.
 * MFATRevisaoDeFaturaHonorariosBase is a separate IMessage whose derived getters prefer a revised
 * value over the original once the revised one is set; MFATRevisaoFaturaFracaoCausaGanha extends
 * it with bool flags. Numeric and date fields start at their type's MinValue and enums at None,
 * which is the unset marker those getters test.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Adds the ...Revisto columns, along with dtVencimento, dtRevisao, dsComentario and
    /// dsCobrancaAplicabilidade, to the members inherited from MFATRevisaoFaturaPadrao. Every
    /// property is a plain get/set with no validation, so any value passes through unchanged,
    /// including null strings.
    /// </summary>
    [global::System.Serializable()]
	public  class MFATRevisaoFaturaRevistoPadrao : MFATRevisaoFaturaPadrao 
    {
	
		
		
        /// <summary>
        /// String fields have no initializer and stay null until set. The numeric, date and enum
        /// fields below start at sentinels (int.MinValue, DateTime.MinValue, decimal.MinValue,
        /// Moeda.None), so an unassigned value can be told apart from a real zero.
        /// </summary>
        string _dsNomeMoedaRevisto;
        string _dsSiglaRevisto;
        int _cdFuncionario = int.MinValue;
        string _dsNomeFuncionario;
        Moeda _cdMoedaRevisto = Moeda.None;
        System.DateTime _dtVencimento = DateTime.MinValue;
        System.DateTime _dtRevisao = DateTime.MinValue;
        /// <summary>
        /// This class has no getter that falls back from this value to an original amount, unlike
        /// MFATRevisaoDeFaturaHonorariosBase. A reader must test for decimal.MinValue itself before
        /// using it in arithmetic.
        /// </summary>
        decimal _vlLancamentoRevisto = decimal.MinValue;
        string _dsComentario;
        string _dsCobrancaAplicabilidade;
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsCobrancaAplicabilidade", typeof(string), false)]
		public string dsCobrancaAplicabilidade
		{
            get { return _dsCobrancaAplicabilidade; }
            set { _dsCobrancaAplicabilidade = value; }
        }
        
        /// <summary>
        /// The attribute declares the column as int while the property is typed Moeda. C# lets an
        /// enum field hold numbers outside its named members, so an unmatched number is stored as
        /// given.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdMoedaRevisto", typeof(int), false)]
		public  global::TORMETO.LawOffice.Messages.Moeda cdMoedaRevisto
		{
            get { return _cdMoedaRevisto; }
            set { _cdMoedaRevisto = value; }
        }
        
        
        
				
        /// <summary>
        /// Starts at int.MinValue, so code that reads it before assignment gets that value rather
        /// than 0.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdFuncionario", typeof(int), false)]
		public int cdFuncionario
		{
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        
        
        
				
        /// <summary>
        /// Both this date and dtRevisao start at DateTime.MinValue. Nothing orders them against
        /// each other, so a review date earlier than the due date is accepted.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtVencimento", typeof(System.DateTime), false)]
		public System.DateTime dtVencimento
		{
            get { return _dtVencimento; }
            set { _dtVencimento = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtRevisao", typeof(System.DateTime), false)]
		public System.DateTime dtRevisao
		{
            get { return _dtRevisao; }
            set { _dtRevisao = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlLancamentoRevisto", typeof(decimal), false)]
		public decimal vlLancamentoRevisto
		{
            get { return _vlLancamentoRevisto; }
            set { _vlLancamentoRevisto = value; }
        }
        
        
        /// <summary>
        /// The currency name and abbreviation are independent strings. Neither is derived from or
        /// checked against cdMoedaRevisto, so all three can disagree if set separately.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeMoedaRevisto", typeof(string), false)]
		public string dsNomeMoedaRevisto
		{
            get { return _dsNomeMoedaRevisto; }
            set { _dsNomeMoedaRevisto = value; }
        }
        
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsSiglaRevisto", typeof(string), false)]
		public string dsSiglaRevisto
		{
            get { return _dsSiglaRevisto; }
            set { _dsSiglaRevisto = value; }
        }
        
        
        
        /// <summary>
        /// Nothing ties this name to cdFuncionario. Each is set on its own and can hold a value the
        /// other does not match.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeFuncionario", typeof(string), false)]
		public string dsNomeFuncionario
		{
            get { return _dsNomeFuncionario; }
            set { _dsNomeFuncionario = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsComentario", typeof(string), false)]
		public string dsComentario
		{
            get { return _dsComentario; }
            set { _dsComentario = value; }
        }
        
        
	}

    /// <summary>
    /// Sibling of MFATRevisaoFaturaRevistoPadrao with the same base but its own set of ...Revisto
    /// fields. Only dtRevisao and dsComentario share names with the sibling, and they are declared
    /// again here rather than inherited, so code handling both types must read each through its own
    /// type.
    /// </summary>
    [global::System.Serializable()]
	public  class MFATRevisaoFaturaHoraTrabalhadaRevisto : MFATRevisaoFaturaPadrao 
    {
	
		
		
		int _cdFechamentoHoraTrabalhadaRevisto = int.MinValue;
		int _cdAreaRevisto = int.MinValue;
		int _cdClassificacaoRevisto = int.MinValue;
		int _cdCategoriaRevisto = int.MinValue;
		string _dsCategoriaRevisto;
		/// <summary>
		/// Minute counts are whole ints starting at int.MinValue, so summing them without checking
		/// for the sentinel gives a large negative total. For example, int.MinValue + 90 is
		/// -2147483558, and adding two unset counts overflows.
		/// </summary>
		int _nrQtdMinutosEfetivoRevisto = int.MinValue;
		int _nrQtdMinutosFaturadoRevisto = int.MinValue;
		string _dsTituloRevisto;
		string _dsDescricaoRevisto;
		int _cdFuncionarioNotaRevisto = int.MinValue;
		int _cdPlanilhaHorasRevisto = int.MinValue;
		int _cdFuncionarioRevisto = int.MinValue;
		string _dsNomeFuncionarioRevisto;
		/// <summary>
		/// Starts at Moeda.None, so an unassigned currency is distinguishable from any named one.
		/// </summary>
		Moeda _cdMoedaEfetivaRevisto = Moeda.None;
		System.DateTime _dtExecucaoRevisto = DateTime.MinValue;
		System.DateTime _dtRevisao = DateTime.MinValue;
		/// <summary>
		/// Neither this rate nor vlLancamentoEfetivoRevisto is computed from the other or from the
		/// minute counts. Each keeps exactly what was assigned, and both start at decimal.MinValue.
		/// </summary>
		decimal _vlHoraEfetivaRevisto = decimal.MinValue;
		decimal _vlLancamentoEfetivoRevisto = decimal.MinValue;
		string _dsComentario;
		
		
		
		
				
        /// <summary>
        /// Starts at int.MinValue like the other identifiers in this class. No setter checks
        /// whether the referenced row exists.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdFechamentoHoraTrabalhadaRevisto", typeof(int), false)]
		public int cdFechamentoHoraTrabalhadaRevisto
		{
            get { return _cdFechamentoHoraTrabalhadaRevisto; }
            set { _cdFechamentoHoraTrabalhadaRevisto = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdAreaRevisto", typeof(int), false)]
		public int cdAreaRevisto
		{
            get { return _cdAreaRevisto; }
            set { _cdAreaRevisto = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdClassificacaoRevisto", typeof(int), false)]
		public int cdClassificacaoRevisto
		{
            get { return _cdClassificacaoRevisto; }
            set { _cdClassificacaoRevisto = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdCategoriaRevisto", typeof(int), false)]
		public int cdCategoriaRevisto
		{
            get { return _cdCategoriaRevisto; }
            set { _cdCategoriaRevisto = value; }
        }
        
        
        
				
        /// <summary>
        /// The effective and billed minute counts are stored separately. Setting one leaves the
        /// other untouched, so they can differ.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQtdMinutosEfetivoRevisto", typeof(int), false)]
		public int nrQtdMinutosEfetivoRevisto
		{
            get { return _nrQtdMinutosEfetivoRevisto; }
            set { _nrQtdMinutosEfetivoRevisto = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQtdMinutosFaturadoRevisto", typeof(int), false)]
		public int nrQtdMinutosFaturadoRevisto
		{
            get { return _nrQtdMinutosFaturadoRevisto; }
            set { _nrQtdMinutosFaturadoRevisto = value; }
        }
        
        
        
				
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdFuncionarioNotaRevisto", typeof(int), false)]
		public int cdFuncionarioNotaRevisto
		{
            get { return _cdFuncionarioNotaRevisto; }
            set { _cdFuncionarioNotaRevisto = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdPlanilhaHorasRevisto", typeof(int), false)]
		public int cdPlanilhaHorasRevisto
		{
            get { return _cdPlanilhaHorasRevisto; }
            set { _cdPlanilhaHorasRevisto = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdFuncionarioRevisto", typeof(int), false)]
		public int cdFuncionarioRevisto
		{
            get { return _cdFuncionarioRevisto; }
            set { _cdFuncionarioRevisto = value; }
        }
        
        
        
				
        /// <summary>
        /// As with cdMoedaRevisto in the sibling class, the column is declared int while the
        /// property is typed Moeda.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdMoedaEfetivaRevisto", typeof(int), false)]
		public Moeda cdMoedaEfetivaRevisto
		{
            get { return _cdMoedaEfetivaRevisto; }
            set { _cdMoedaEfetivaRevisto = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtExecucaoRevisto", typeof(System.DateTime), false)]
		public System.DateTime dtExecucaoRevisto
		{
            get { return _dtExecucaoRevisto; }
            set { _dtExecucaoRevisto = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtRevisao", typeof(System.DateTime), false)]
		public System.DateTime dtRevisao
		{
            get { return _dtRevisao; }
            set { _dtRevisao = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlHoraEfetivaRevisto", typeof(decimal), false)]
		public decimal vlHoraEfetivaRevisto
		{
            get { return _vlHoraEfetivaRevisto; }
            set { _vlHoraEfetivaRevisto = value; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlLancamentoEfetivoRevisto", typeof(decimal), false)]
		public decimal vlLancamentoEfetivoRevisto
		{
            get { return _vlLancamentoEfetivoRevisto; }
            set { _vlLancamentoEfetivoRevisto = value; }
        }
        
        
        
				
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsComentario", typeof(string), false)]
		public string dsComentario
		{
            get { return _dsComentario; }
            set { _dsComentario = value; }
        }
        
        
        
				
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsCategoriaRevisto", typeof(string), false)]
		public string dsCategoriaRevisto
		{
            get { return _dsCategoriaRevisto; }
            set { _dsCategoriaRevisto = value; }
        }
        
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsTituloRevisto", typeof(string), false)]
		public string dsTituloRevisto
		{
            get { return _dsTituloRevisto; }
            set { _dsTituloRevisto = value; }
        }
        
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsDescricaoRevisto", typeof(string), false)]
		public string dsDescricaoRevisto
		{
            get { return _dsDescricaoRevisto; }
            set { _dsDescricaoRevisto = value; }
        }
        
        
        
        /// <summary>
        /// Set independently of cdFuncionarioRevisto, with no lookup or consistency check between
        /// the two.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeFuncionarioRevisto", typeof(string), false)]
		public string dsNomeFuncionarioRevisto
		{
            get { return _dsNomeFuncionarioRevisto; }
            set { _dsNomeFuncionarioRevisto = value; }
        }
        
        
	}

    /// <summary>
    /// Extends MFATRevisaoFaturaRevistoPadrao with five int flags, each exposed both raw and
    /// through a bool ...Value view, plus an attached history array. The int fields have no
    /// initializer, so every flag starts at 0 and reads as false.
    /// </summary>
    [global::System.Serializable()]
	public  class MFATRevisaoFaturaValorFixo : MFATRevisaoFaturaRevistoPadrao 
    {
		int _inAlteraData;
		int _inAlteraValor;
		int _inAlteraMoeda;
		int _inAlteraTextoNota;
		int _inPermiteExcluir;
		
		/// <summary>
		/// Starts null, not empty, so callers iterating Historico must handle null. The getter
		/// returns the same array instance it holds, so changes to its elements are visible through
		/// this object.
		/// </summary>
		MFATFechamentoLancamentoRevisto[] _historico = null;
		
		
		
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inAlteraData", typeof(int), false)]
		public int inAlteraData
		{
            get { return _inAlteraData; }
            set { _inAlteraData = value; }
        }
		/// <summary>
		/// Any positive value counts as true, while 0 and negatives read as false. For example,
		/// inAlteraData = 2 gives true and -1 gives false. Being computed, it has no setter and no
		/// column mapping.
		/// </summary>
		[global::TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public bool inAlteraDataValue
        {
        	get { return inAlteraData > 0; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inAlteraValor", typeof(int), false)]
		public int inAlteraValor
		{
            get { return _inAlteraValor; }
            set { _inAlteraValor = value; }
        }
		/// <summary>
		/// Same rule as inAlteraDataValue: true only when inAlteraValor is greater than zero.
		/// </summary>
		[global::TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public bool inAlteraValorValue
        {
        	get { return inAlteraValor > 0; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inAlteraMoeda", typeof(int), false)]
		public int inAlteraMoeda
		{
            get { return _inAlteraMoeda; }
            set { _inAlteraMoeda = value; }
        }
		/// <summary>
		/// True only when inAlteraMoeda is greater than zero. An unassigned flag is 0 and reads as
		/// false.
		/// </summary>
		[global::TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public bool inAlteraMoedaValue
        {
        	get { return inAlteraMoeda > 0; }
        }
        
        
        
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inAlteraTextoNota", typeof(int), false)]
		public int inAlteraTextoNota
		{
            get { return _inAlteraTextoNota; }
            set { _inAlteraTextoNota = value; }
        }
		/// <summary>
		/// True only when inAlteraTextoNota is greater than zero.
		/// </summary>
		[global::TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public bool inAlteraTextoNotaValue
        {
        	get { return inAlteraTextoNota > 0; }
        }
        
        
        
				
				
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inPermiteExcluir", typeof(int), false)]
		public int inPermiteExcluir
		{
            get { return _inPermiteExcluir; }
            set { _inPermiteExcluir = value; }
        }
		/// <summary>
		/// True only when inPermiteExcluir is greater than zero. This flag does not take part in
		/// inPermiteEditarValue.
		/// </summary>
		[global::TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public bool inPermiteExcluirValue
        {
        	get { return inPermiteExcluir > 0; }
        }
        
        
        
			   	
				
        /// <summary>
        /// True when at least one of the four edit flags is positive. With inAlteraData = 0,
        /// inAlteraValor = 0, inAlteraMoeda = 3 and inAlteraTextoNota = 0 it gives true. A row with
        /// only inPermiteExcluir = 1 gives false, because that flag is not part of the test.
        /// </summary>
        [NoAutoDataLayerFill]
		public bool inPermiteEditarValue
		{
			get { return this.inAlteraDataValue || this.inAlteraValorValue || this.inAlteraMoedaValue || this.inAlteraTextoNotaValue; }
		}
		
		
		/// <summary>
		/// Has no column mapping and is never filled by this class. It stays null until a caller
		/// assigns an array.
		/// </summary>
		[NoAutoDataLayerFill]
		public MFATFechamentoLancamentoRevisto[] Historico
		{
			get { return this._historico; }
			set { this._historico = value; }
		}
		
	}

	
    /// <summary>
    /// Adds no members and behaves exactly like MFATRevisaoFaturaValorFixo. Only its runtime type
    /// differs, and that is what type tests and serializers see.
    /// </summary>
    [global::System.Serializable()]
	public  class MFATRevisaoFaturaValorFixoMensal : MFATRevisaoFaturaValorFixo 
    {

	}
    
    /// <summary>
    /// Implements IMessage directly rather than deriving from MFATRevisaoFaturaPadrao, so it shares
    /// no members with the classes above even where names match. It holds both the original and the
    /// ...Revisto copies of amount, due date and currency, and its Efetivo getters choose which one
    /// applies.
    /// </summary>
    [global::System.Serializable()]
	public  class MFATRevisaoDeFaturaHonorariosBase : global::TORMETO.Framework.IMessage 
    {
	    int _cdFechamentoLancamento = int.MinValue;
	    int _cdFechamento = int.MinValue;
	    int _cdPlanilhaHoras = int.MinValue;
	    int _cdRegraCobranca = int.MinValue;
	    int _cdFuncionario = int.MinValue;
	    /// <summary>
	    /// This currency code is a plain int whose unset value is int.MinValue, unlike cdMoeda
	    /// below and cdMoedaRevisto in MFATRevisaoFaturaRevistoPadrao. Comparing it with a Moeda
	    /// therefore needs an explicit cast.
	    /// </summary>
	    int _cdMoedaRevisto = int.MinValue;
	    Moeda _cdMoeda = Moeda.None;
	    int _cdCliente = int.MinValue;
	    int _cdContrato = int.MinValue;
	    int _cdProcesso = int.MinValue;
	    int _nrSequencia = int.MinValue;
	    int _nrRecorrencia = int.MinValue;
	    int _nrQtdQuestionamento = int.MinValue;
	    /// <summary>
	    /// Both bools start false. The explicit initializer on _inFaturavel gives the same value
	    /// the default would.
	    /// </summary>
	    bool _inExcluido;
        bool _inFaturavel = false;
	    decimal _vlMoedaConsolidadaOriginal = decimal.MinValue;
	    decimal _vlLancamento = decimal.MinValue;
	    decimal _vlMoedaConsolidada = decimal.MinValue;
	    decimal _vlLancamentoRevisto = decimal.MinValue;
        DateTime _dtVencimento = DateTime.MinValue;
        DateTime _dtVencimentoRevisto = DateTime.MinValue;
        DateTime _dtRevisao = DateTime.MinValue;
        string _dsComentario;
        string _dsNomeFuncionario;
        string _dsTextoNota;
        string _dsNomeMoeda;
        string _dsSigla;
        string _dsTituloProcesso;
        string _dsNomeMoedaRevisto;
        string _dsSiglaRevisto;
        /// <summary>
        /// Both enums start at None, so an unassigned type or transfer state is distinguishable
        /// from any named member.
        /// </summary>
        TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.None;
        eFATRevisaoFaturaQuestionamentoTransferencia _nrQuestionamentoTranferencia = 
            eFATRevisaoFaturaQuestionamentoTransferencia.None;
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdFechamentoLancamento", typeof(int), false)]
		public int cdFechamentoLancamento
		{
            get { return _cdFechamentoLancamento; }
            set { _cdFechamentoLancamento = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdFechamento", typeof(int), false)]
		public int cdFechamento
		{
            get { return _cdFechamento; }
            set { _cdFechamento = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdPlanilhaHoras", typeof(int), false)]
		public int cdPlanilhaHoras
		{
            get { return _cdPlanilhaHoras; }
            set { _cdPlanilhaHoras = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdRegraCobranca", typeof(int), false)]
		public int cdRegraCobranca
		{
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdFuncionario", typeof(int), false)]
		public int cdFuncionario
		{
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdMoedaRevisto", typeof(int), false)]
		public int cdMoedaRevisto
		{
            get { return _cdMoedaRevisto; }
            set { _cdMoedaRevisto = value; }
        }
        
        
        /// <summary>
        /// Here the attribute declares the Moeda enum type itself, whereas the ...Revisto currency
        /// properties in this file declare int.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdMoeda", typeof(global::TORMETO.LawOffice.Messages.Moeda), false)]
		public global::TORMETO.LawOffice.Messages.Moeda cdMoeda
		{
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdCliente", typeof(int), false)]
		public int cdCliente
		{
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdContrato", typeof(int), false)]
		public int cdContrato
		{
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdProcesso", typeof(int), false)]
		public int cdProcesso
		{
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrSequencia", typeof(int), false)]
		public int nrSequencia
		{
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrRecorrencia", typeof(int), false)]
		public int nrRecorrencia
		{
            get { return _nrRecorrencia; }
            set { _nrRecorrencia = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQtdQuestionamento", typeof(int), false)]
		public int nrQtdQuestionamento
		{
            get { return _nrQtdQuestionamento; }
            set { _nrQtdQuestionamento = value; }
        }
        
        
        /// <summary>
        /// Nothing in this class reads inExcluido. vlLancamentoEfetivo still returns an amount for
        /// a row flagged as excluded.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inExcluido", typeof(bool), false)]
		public  bool inExcluido
		{
            get { return _inExcluido; }
            set { _inExcluido = value; }
        }
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inFaturavel", typeof(bool), false)]
        public bool inFaturavel
        {
            get { return this._inFaturavel; }
            set { this._inFaturavel = value; }
        }
        
        /// <summary>
        /// Auto-property with no column mapping. It starts false and changes only when a caller
        /// assigns it.
        /// </summary>
        [global::TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public bool inAtualmenteRevisado { get; set; }
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlMoedaConsolidadaOriginal", typeof(decimal), false)]
		public decimal vlMoedaConsolidadaOriginal
		{
            get { return _vlMoedaConsolidadaOriginal; }
            set { _vlMoedaConsolidadaOriginal = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlLancamento", typeof(decimal), false)]
		public decimal vlLancamento
		{
            get { return _vlLancamento; }
            set { _vlLancamento = value; }
        }
        
		/// <summary>
		/// Returns the revised amount once one has been assigned, otherwise the original. With
		/// vlLancamento = 1500 and vlLancamentoRevisto still decimal.MinValue it gives 1500; after
		/// vlLancamentoRevisto = 1200 it gives 1200. A revised 0 counts as set and wins, and if
		/// neither field is set the result is decimal.MinValue.
		/// </summary>
		[global::TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public decimal vlLancamentoEfetivo
		{
			get { return _vlLancamentoRevisto == decimal.MinValue ? _vlLancamento : _vlLancamentoRevisto; }
		}
        
        /// <summary>
        /// Neither consolidated value is read by vlLancamentoEfetivo or recomputed when amounts or
        /// currencies change. Each keeps what was assigned.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlMoedaConsolidada", typeof(decimal), false)]
		public decimal vlMoedaConsolidada
		{
            get { return _vlMoedaConsolidada; }
            set { _vlMoedaConsolidada = value; }
        }
        
        
        /// <summary>
        /// Assigning decimal.MinValue here undoes the revision as far as vlLancamentoEfetivo is
        /// concerned. That getter then returns vlLancamento again.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlLancamentoRevisto", typeof(decimal), false)]
		public decimal vlLancamentoRevisto
		{
            get { return _vlLancamentoRevisto; }
            set { _vlLancamentoRevisto = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtVencimento", typeof(System.DateTime), false)]
		public System.DateTime dtVencimento
		{
            get { return _dtVencimento; }
            set { _dtVencimento = value; }
        }
        
        
        /// <summary>
        /// Assigning DateTime.MinValue here makes dtVencimentoEfetivo fall back to dtVencimento.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtVencimentoRevisto", typeof(System.DateTime), false)]
		public System.DateTime dtVencimentoRevisto
		{
            get { return _dtVencimentoRevisto; }
            set { _dtVencimentoRevisto = value; }
        }

        /// <summary>
        /// If only dtVencimento is set, it returns that date. Any assigned dtVencimentoRevisto
        /// replaces it, even one earlier than dtVencimento, and with neither set the result is
        /// DateTime.MinValue.
        /// </summary>
        [global::TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public System.DateTime dtVencimentoEfetivo
        {
        	get { return this._dtVencimentoRevisto != DateTime.MinValue ? _dtVencimentoRevisto : _dtVencimento; }
        }
         
         
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtRevisao", typeof(System.DateTime), false)]
		public System.DateTime dtRevisao
		{
            get { return _dtRevisao; }
            set { _dtRevisao = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsComentario", typeof(string), false)]
		public string dsComentario
		{
            get { return _dsComentario; }
            set { _dsComentario = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeFuncionario", typeof(string), false)]
		public string dsNomeFuncionario
		{
            get { return _dsNomeFuncionario; }
            set { _dsNomeFuncionario = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsTextoNota", typeof(string), false)]
		public string dsTextoNota
		{
            get { return _dsTextoNota; }
            set { _dsTextoNota = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeMoeda", typeof(string), false)]
		public string dsNomeMoeda
		{
            get { return _dsNomeMoeda; }
            set { _dsNomeMoeda = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsSigla", typeof(string), false)]
		public string dsSigla
		{
            get { return _dsSigla; }
            set { _dsSigla = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsTituloProcesso", typeof(string), false)]
		public string dsTituloProcesso
		{
            get { return _dsTituloProcesso; }
            set { _dsTituloProcesso = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeMoedaRevisto", typeof(string), false)]
		public string dsNomeMoedaRevisto
		{
            get { return _dsNomeMoedaRevisto; }
            set { _dsNomeMoedaRevisto = value; }
        }
        
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsSiglaRevisto", typeof(string), false)]
		public string dsSiglaRevisto
		{
            get { return _dsSiglaRevisto; }
            set { _dsSiglaRevisto = value; }
        }

        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrTipo", typeof(global::TORMETO.LawOffice.Messages.TipoDeRegraDeCobranca), false)]
        public TipoDeRegraDeCobranca nrTipo
        {
            get { return this._nrTipo; }
            set { this._nrTipo = value; }
        }
        
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQuestionamentoTranferencia", 
            typeof(global::TORMETO.LawOffice.Messages.eFATRevisaoFaturaQuestionamentoTransferencia), false)]
        public eFATRevisaoFaturaQuestionamentoTransferencia nrQuestionamentoTranferencia
        {
            get { return this._nrQuestionamentoTranferencia; }
            set { this._nrQuestionamentoTranferencia = value; }
        }
        
        /// <summary>
        /// Auto-property with no column mapping. It starts null and is filled only by whoever
        /// assigns it.
        /// </summary>
        [global::TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public MFATFechamentoLancamentoRevisto[] Historico { get; set; }
    }
    
    /// <summary>
    /// Adds vlPercentual and vlApurado plus five flags that share column names with the int flags
    /// of MFATRevisaoFaturaValorFixo. Here the flags are declared bool, start false, and have no
    /// ...Value views or combined edit check.
    /// </summary>
    [global::System.Serializable()]
	public  class MFATRevisaoFaturaFracaoCausaGanha : MFATRevisaoDeFaturaHonorariosBase 
    {

	    /// <summary>
	    /// vlApurado is stored, not computed from vlPercentual or the inherited amounts. Both start
	    /// at decimal.MinValue.
	    /// </summary>
	    decimal _vlPercentual = decimal.MinValue;
	    decimal _vlApurado = decimal.MinValue;
		bool _inAlteraData;
		bool _inAlteraValor;
		bool _inAlteraMoeda;
		bool _inAlteraTextoNota;
		bool _inPermiteExcluir;
		
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlPercentual", typeof(decimal), false)]
        public decimal vlPercentual
        {
            get { return _vlPercentual; }
            set { _vlPercentual = value; }
        }

        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlApurado", typeof(decimal), false)]
        public decimal vlApurado
        {
            get { return _vlApurado; }
            set { _vlApurado = value; }
        }

        /// <summary>
        /// A plain bool here, so inAlteraData reads directly as the flag. The ValorFixo family
        /// instead needs inAlteraDataValue to turn its int into a bool.
        /// </summary>
        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inAlteraData", typeof(bool), false)]
        public bool inAlteraData
        {
            get { return _inAlteraData; }
            set { _inAlteraData = value; }
        }

        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inAlteraValor", typeof(bool), false)]
        public bool inAlteraValor
        {
            get { return _inAlteraValor; }
            set { _inAlteraValor = value; }
        }

        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inAlteraMoeda", typeof(bool), false)]
        public bool inAlteraMoeda
        {
            get { return _inAlteraMoeda; }
            set { _inAlteraMoeda = value; }
        }

        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inAlteraTextoNota", typeof(bool), false)]
        public bool inAlteraTextoNota
        {
            get { return _inAlteraTextoNota; }
            set { _inAlteraTextoNota = value; }
        }

        [global::TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inPermiteExcluir", typeof(bool), false)]
        public bool inPermiteExcluir
        {
            get { return _inPermiteExcluir; }
            set { _inPermiteExcluir = value; }
        }

    }
}
