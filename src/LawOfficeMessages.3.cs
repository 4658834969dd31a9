/*
 * Defines serializable data messages for financial categories, printed cheques and financial
 * accounts, and maps them to tables and joined columns through attributes. The numeric, date and
 * enum fields start at int.MinValue, Decimal.MinValue, DateTime.MinValue or None, and the computed
 * properties read these values as "not set". Computed properties marked NoAutoDataLayerFill build
 * their results from fields that were filled from joined rows. The two comparers sort category
 * arrays by name. The empty subclasses of MMONCategoriaLancamento reuse its columns under other
 * table aliases, so the same table can appear more than once in one join chain.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;


namespace TORMETO.LawOffice.Messages
{
	#region MMONCategoriaLancamento
	/// <summary>
	/// Classe de dados de aplicação para a tabela 'TMONCategoriaLancamento'.
	/// </summary>
	/// <example>
	/// <code>
	/// // Pode-se instanciar um objeto da classe, atribuir propriedades e invocar um DataBroker
	/// // ou método RemoteMethod.
	/// 
	/// MMONCategoriaLancamento objMMONCategoriaLancamento = new MMONCategoriaLancamento ();
	/// 
	/// objMMONCategoriaLancamento.cdCategoriaLancamento = (int) txtCdCategoriaLancamento.EditValue;
	/// objMMONCategoriaLancamento.dsNome = cmbDsNome.Text;
	/// 	.
	/// 	.
	/// 	.
	/// <RemoteMethod definition>
	/// <RemoteMethod invocation>
	/// 
	/// if (objMMONCategoriaLancamento.Msg.Ok) { ... }
	/// 
	/// 	.
	/// 	.
	/// 	.
	/// </code>
	/// </example>
	[Serializable]
	[DefaultTableName("TMONCategoriaLancamento")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join( typeof(MMONCategoriaLancamento), "cdContaCredito", JoinType.LeftJoin, typeof(MConta), "cdConta" )]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join( typeof(MMONCategoriaLancamento), "cdContaDebito", JoinType.LeftJoin, typeof(_MConta), "cdConta" )]
	public class MMONCategoriaLancamento : MMONCategoriaLancamentoSimples
	{

		#region Variáveis membro.

		/// <summary>
		/// Every code field starts at int.MinValue, the value that getters such as dsNomeSoPai
		/// compare against to mean "no value".
		/// </summary>
		private int _cdEscritorio = int.MinValue;
		private string _dsObservacao;
		/// <summary>
		/// None on either side means that side has no account association. _hasAssociacao and
		/// _hasAssociacaoInconsistente compare both of these fields against None.
		/// </summary>
		private TipoContaCategoriaLancamento _nrContaCredito = TipoContaCategoriaLancamento.None;
		private TipoContaCategoriaLancamento _nrContaDebito = TipoContaCategoriaLancamento.None;
		/// <summary>
		/// Stays null until a caller assigns it. ValorTotalDelancamentosCategoria treats null the
		/// same as an empty array.
		/// </summary>
		private MMONLancamentoFinanceiro[] _LancamentosFinanceiros;
		/// <summary>
		/// Child categories are assigned by the caller and are never loaded here, so the tree is
		/// only as deep as the caller builds it.
		/// </summary>
		private MMONCategoriaLancamento[] _SubCategoriasLancamento;
		private int _cdContaCredito = int.MinValue;
		private int _cdContaDebito = int.MinValue;
		/// <summary>
		/// Holds int.MinValue while the category is not linked to a DRE result group item.
		/// </summary>
		private int _cdGrupoResultadoItemDRE = int.MinValue;
		private string _dsContaCredito;
		private string _dsContaDebito;
		/// <summary>
		/// Defaults to None. The getter and setter store the value with no further logic.
		/// </summary>
		private TipoDeCategoriaPadrao _nrTipoDeCategoriaPadrao = TipoDeCategoriaPadrao.None;

		#endregion

		#region Propriedades não mapeadas no data layer

		/// <summary>
		/// Returns the parent category's name when a parent code is set, otherwise the category's
		/// own name. For example, cdCategoriaLancamentoPai = 7 gives dsNomePai, and
		/// cdCategoriaLancamentoPai = int.MinValue gives dsNome.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsNomeSoPai
		{
			get 
			{
				// int.MinValue is the "no parent" value, so a top-level category falls through to
				// its own name.
				if (this.cdCategoriaLancamentoPai != int.MinValue)
					return this.dsNomePai;
				else
					return this.dsNome;
			}
		}

		public TipoDeCategoriaPadrao nrTipoDeCategoriaPadrao 
		{
			get { return  this._nrTipoDeCategoriaPadrao; }
			set {  this._nrTipoDeCategoriaPadrao = value; }
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
		public MMONLancamentoFinanceiro[] LancamentosFinanceiros
		{
			get { return _LancamentosFinanceiros; }
			set { _LancamentosFinanceiros = value; }
		}

		/// <summary>
		/// Computed on every read from the entries currently attached. Nothing is cached, so
		/// reassigning LancamentosFinanceiros changes the result at once.
		/// </summary>
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
		public decimal ValorTotalDelancamentosCategoria
		{
			get
			{
				// Adds up each entry's signed amount. Entries of +100 and -30 give 70, and a null
				// or empty array gives 0.
				decimal vlValorTotalLancamentosCategoria = 0;
				if (this._LancamentosFinanceiros != null && this._LancamentosFinanceiros.Length > 0)
					foreach (MMONLancamentoFinanceiro objLancamentoFinanceiro in this._LancamentosFinanceiros)
						vlValorTotalLancamentosCategoria += objLancamentoFinanceiro.vlValorLancamentoComSinal;

				return vlValorTotalLancamentosCategoria;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
		public MMONCategoriaLancamento[] SubCategoriasLancamento
		{
			get { return _SubCategoriasLancamento; }
			set { _SubCategoriasLancamento = value; }
		}

		#endregion

		#region Propriedades
		public string dsObservacao
		{
			get { return _dsObservacao; }
			set { _dsObservacao = value; }
		}
		public int cdEscritorio
		{
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}

		public TipoContaCategoriaLancamento nrContaCredito
		{
			get { return _nrContaCredito; }
			set { _nrContaCredito = value; }
		}
		public TipoContaCategoriaLancamento nrContaDebito
		{
			get { return _nrContaDebito; }
			set { _nrContaDebito = value; }
		}

		public int cdContaCredito
		{
			get { return _cdContaCredito; }
			set { _cdContaCredito = value; }
		}

		public int cdContaDebito
		{
			get { return _cdContaDebito; }
			set { _cdContaDebito = value; }
		}

		public int cdGrupoResultadoItemDRE
		{
			get { return _cdGrupoResultadoItemDRE; }
			set { _cdGrupoResultadoItemDRE = value; }
		}

		/// <summary>
		/// When nrContaCredito is Cliente, Financeira, Funcionario or FinanceiraFuncionario, the
		/// getter returns the translated name of that enum member. For any other value it returns
		/// the stored text filled from MConta.dsConta, which comes from the left join on
		/// cdContaCredito.
		/// </summary>
		[DataReference(typeof(TORMETO.LawOffice.Messages.MConta), "dsConta")]
		public string dsContaCredito
		{
			get
			{
				// Each branch also writes the translated text back into _dsContaCredito. A value
				// set earlier, or filled from the join, is therefore overwritten as soon as one of
				// these four kinds is read.
				if (this.nrContaCredito == TipoContaCategoriaLancamento.Cliente)
					return _dsContaCredito = BindListObject.Translate(typeof(TipoContaCategoriaLancamento), TipoContaCategoriaLancamento.Cliente.ToString());
				else if (this.nrContaCredito == TipoContaCategoriaLancamento.Financeira)
					return _dsContaCredito = BindListObject.Translate(typeof(TipoContaCategoriaLancamento), TipoContaCategoriaLancamento.Financeira.ToString());
				else if (this.nrContaCredito == TipoContaCategoriaLancamento.Funcionario)
					return _dsContaCredito = BindListObject.Translate(typeof(TipoContaCategoriaLancamento), TipoContaCategoriaLancamento.Funcionario.ToString());
				else if (this.nrContaCredito == TipoContaCategoriaLancamento.FinanceiraFuncionario)
					return _dsContaCredito = BindListObject.Translate(typeof(TipoContaCategoriaLancamento), TipoContaCategoriaLancamento.FinanceiraFuncionario.ToString());
				else
					return _dsContaCredito;
			}
			// A value set here survives reads only while nrContaCredito is None or another value
			// outside the four translated kinds.
			set { _dsContaCredito = value; }
		}

        /// <summary>
        /// Mirrors dsContaCredito for the debit side. It reads from the _MConta alias because the
        /// class's second Join attribute maps cdContaDebito to _MConta, which keeps the two joins
        /// to the account table apart.
        /// </summary>
        [DataReference(typeof(TORMETO.LawOffice.Messages._MConta), "dsConta")]
		public string dsContaDebito
		{
			get
			{
				// The translated enum name replaces the stored _dsContaDebito for these four
				// kinds, the same as on the credit side.
				if (this.nrContaDebito == TipoContaCategoriaLancamento.Cliente)
					return _dsContaDebito = BindListObject.Translate(typeof(TipoContaCategoriaLancamento), TipoContaCategoriaLancamento.Cliente.ToString());
				else if (this.nrContaDebito == TipoContaCategoriaLancamento.Financeira)
					return _dsContaDebito = BindListObject.Translate(typeof(TipoContaCategoriaLancamento), TipoContaCategoriaLancamento.Financeira.ToString());
				else if (this.nrContaDebito == TipoContaCategoriaLancamento.Funcionario)
					return _dsContaDebito = BindListObject.Translate(typeof(TipoContaCategoriaLancamento), TipoContaCategoriaLancamento.Funcionario.ToString());
				else if (this.nrContaDebito == TipoContaCategoriaLancamento.FinanceiraFuncionario)
					return _dsContaDebito = BindListObject.Translate(typeof(TipoContaCategoriaLancamento), TipoContaCategoriaLancamento.FinanceiraFuncionario.ToString());
				else
					return _dsContaDebito;
			}
			set { _dsContaDebito = value; }
		}
		/// <summary>
		/// True only when both the credit kind and the debit kind are set to something other than
		/// None.
		/// </summary>
		public bool _hasAssociacao
		{
			get { return (nrContaCredito != TipoContaCategoriaLancamento.None && nrContaDebito != TipoContaCategoriaLancamento.None); }
		}

		/// <summary>
		/// True when exactly one side is set. For example, credit Cliente with debit None gives
		/// true. Both None gives false, and both set gives false, which is the case _hasAssociacao
		/// reports instead.
		/// </summary>
		public bool _hasAssociacaoInconsistente
		{
			get { return ((nrContaCredito != TipoContaCategoriaLancamento.None && nrContaDebito == TipoContaCategoriaLancamento.None) || (nrContaCredito == TipoContaCategoriaLancamento.None && nrContaDebito != TipoContaCategoriaLancamento.None)); }
		}

		#endregion

	}
	#endregion
	#region ComparadorCategoriaPorNome
	/// <summary>
	/// Non-generic comparer for sorting arrays or ArrayLists of categories by dsNome.
	/// </summary>
	public class ComparadorCategoriaPorNome : System.Collections.IComparer
	{
        /// <summary>
        /// Both arguments are cast directly, so any object that is not an MMONCategoriaLancamento
        /// throws InvalidCastException. A null dsNome on x throws NullReferenceException. A null
        /// dsNome on y makes x sort after it, because string.CompareTo(null) is positive.
        /// </summary>
        public int Compare(object x, object y)
        {
            MMONCategoriaLancamento cat1 = (MMONCategoriaLancamento)x;
            MMONCategoriaLancamento cat2 = (MMONCategoriaLancamento)y;

            // string.CompareTo compares with the current culture, so the order can change with
            // culture settings.
            return cat1.dsNome.CompareTo(cat2.dsNome);
        }
	}
	#endregion
	#region "ComparadorCategoriaPorNomeComposto"
		/// <summary>
		/// Same as ComparadorCategoriaPorNome, but sorts by dsNomeComposto, a property of the base
		/// class, and has the same cast and null behaviour.
		/// </summary>
		public class ComparadorCategoriaPorNomeComposto : System.Collections.IComparer
		{
			public int Compare(object x, object y)
			{
				MMONCategoriaLancamento cat1 = (MMONCategoriaLancamento)x;
				MMONCategoriaLancamento cat2 = (MMONCategoriaLancamento)y;

				return cat1.dsNomeComposto.CompareTo(cat2.dsNomeComposto);
			}
		}
		#endregion
	#region _MMONCategoriaLancamento1

	/// <summary>
	/// Classe de dados de aplicação para a tabela 'TMONCategoriaLancamento'.
	/// </summary>
	/// <example>
	/// <code>
	/// // Pode-se instanciar um objeto da classe, atribuir propriedades e invocar um DataBroker
	/// // ou método RemoteMethod.
	/// 
	/// _MMONCategoriaLancamento1 objMMONCategoriaLancamento = new _MMONCategoriaLancamento1 ();
	/// 
	/// objMMONCategoriaLancamento.cdCategoriaLancamento = (int) txtCdCategoriaLancamento.EditValue;
	/// objMMONCategoriaLancamento.cdCategoriaLancamentoPai = (int) txtCdCategoriaLancamentoPai.EditValue;
	/// 	.
	/// 	.
	/// 	.
	/// <RemoteMethod definition>
	/// <RemoteMethod invocation>
	/// 
	/// if (objMMONCategoriaLancamento.Msg.Ok) { ... }
	/// 
	/// 	.
	/// 	.
	/// 	.
	/// </code>
	/// </example>
	[Serializable]
	[DefaultTableName("TMONCategoriaLancamento", "TMONCategoriaLancamento1")]
	public class _MMONCategoriaLancamento1 : MMONCategoriaLancamento
	{
	}
	#endregion
	#region _MMONCategoriaLancamento1Ajustado

	/// <summary>
	/// Classe de dados de aplicação para a tabela 'TMONCategoriaLancamento'.
	/// </summary>
	/// <example>
	/// <code>
	/// // Pode-se instanciar um objeto da classe, atribuir propriedades e invocar um DataBroker
	/// // ou método RemoteMethod.
	/// 
	/// _MMONCategoriaLancamento1Ajustado objMMONCategoriaLancamento = new _MMONCategoriaLancamento1Ajustado ();
	/// 
	///objMMONCategoriaLancamento.cdCategoriaLancamento = (int) txtCdCategoriaLancamento.EditValue;
	///objMMONCategoriaLancamento.cdEscritorio = (int) txtCdEscritorio.EditValue;
	/// 	.
	/// 	.
	/// 	.
	/// <RemoteMethod definition>
	/// <RemoteMethod invocation>
	/// 
	/// if (objMMONCategoriaLancamento.Msg.Ok) { ... }
	/// 
	/// 	.
	/// 	.
	/// 	.
	/// </code>
	/// </example>
	[Serializable]
	[DefaultTableName("TMONCategoriaLancamento", "TMONCategoriaLancamento1Ajustado")]
	public class _MMONCategoriaLancamento1Ajustado : MMONCategoriaLancamento
	{
	}
	#endregion
	#region _MMONCategoriaLancamento2Ajustado

	/// <summary>
	/// Classe de dados de aplicação para a tabela 'TMONCategoriaLancamento'.
	/// </summary>
	/// <example>
	/// <code>
	/// // Pode-se instanciar um objeto da classe, atribuir propriedades e invocar um DataBroker
	/// // ou método RemoteMethod.
	/// 
	/// _MMONCategoriaLancamento2Ajustado objMMONCategoriaLancamento = new _MMONCategoriaLancamento2Ajustado ();
	/// 
	///objMMONCategoriaLancamento.cdCategoriaLancamento = (int) txtCdCategoriaLancamento.EditValue;
	///objMMONCategoriaLancamento.cdEscritorio = (int) txtCdEscritorio.EditValue;
	/// 	.
	/// 	.
	/// 	.
	/// <RemoteMethod definition>
	/// <RemoteMethod invocation>
	/// 
	/// if (objMMONCategoriaLancamento.Msg.Ok) { ... }
	/// 
	/// 	.
	/// 	.
	/// 	.
	/// </code>
	/// </example>
	[Serializable]
	[DefaultTableName("TMONCategoriaLancamento", "TMONCategoriaLancamento2Ajustado")]
	public class _MMONCategoriaLancamento2Ajustado : MMONCategoriaLancamento
	{
	}
	#endregion
	#region _MMONCategoriaLancamento2

	/// <summary>
	/// Classe de dados de aplicação para a tabela 'TMONCategoriaLancamento'.
	/// </summary>
	/// <example>
	/// <code>
	/// // Pode-se instanciar um objeto da classe, atribuir propriedades e invocar um DataBroker
	/// // ou método RemoteMethod.
	/// 
	/// _MMONCategoriaLancamento2 objMMONCategoriaLancamento = new _MMONCategoriaLancamento2 ();
	/// 
	/// objMMONCategoriaLancamento.cdCategoriaLancamento = (int) txtCdCategoriaLancamento.EditValue;
	/// objMMONCategoriaLancamento.cdCategoriaLancamentoPai = (int) txtCdCategoriaLancamentoPai.EditValue;
	/// 	.
	/// 	.
	/// 	.
	/// <RemoteMethod definition>
	/// <RemoteMethod invocation>
	/// 
	/// if (objMMONCategoriaLancamento.Msg.Ok) { ... }
	/// 
	/// 	.
	/// 	.
	/// 	.
	/// </code>
	/// </example>
	[Serializable]
	[DefaultTableName("TMONCategoriaLancamento", "TMONCategoriaLancamento2")]
	public class _MMONCategoriaLancamento2 : MMONCategoriaLancamento
	{
	}
	#endregion

    #region "MMonChequeImpresso"
    /// <summary>
    /// Classe de dados de aplicação para a tabela 'TMONChequeImpresso'.
    /// </summary>
    /// <example>
    /// <code>
    /// // Pode-se instanciar um objeto da classe, atribuir propriedades e invocar um DataBroker
    /// // ou método RemoteMethod.
    /// 
    /// MMONChequeImpresso objMMONChequeImpresso = new MMONChequeImpresso ();
    /// 
    /// objMMONChequeImpresso.cdChequeImpresso = (int) txtCdChequeImpresso.EditValue;
    /// objMMONChequeImpresso.cdLancamentoFinanceiro = (int) txtCdLancamentoFinanceiro.EditValue;
    /// 	.
    /// 	.
    /// 	.
    /// <RemoteMethod definition>
    /// <RemoteMethod invocation>
    /// 
    /// if (objMMONChequeImpresso.Msg.Ok) { ... }
    /// 
    /// 	.
    /// 	.
    /// 	.
    /// </code>
    /// </example>
    [Serializable]
    [DefaultTableName("TMONChequeImpresso")]

    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONChequeImpresso), "cdLancamentoFinanceiro", JoinType.LeftJoin, typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdFontePagRecOutros", JoinType.LeftJoin, typeof(MMONFontePagRec), "cdFontePagRec")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdFontePagRecCliente", JoinType.LeftJoin, typeof(MCliente), "cdCliente")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdFontePagRecFuncionario", JoinType.LeftJoin, typeof(MFuncionario), "cdFuncionario")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraOrigem", JoinType.LeftJoin, typeof(MMONContaFinanceira), "cdContaFinanceira")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraDestino", JoinType.LeftJoin, typeof(_MMONContaFinanceira), "cdContaFinanceira")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", JoinType.LeftJoin, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.LeftJoin, typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdArea", JoinType.LeftJoin, typeof(MArea), "cdArea")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdUsuarioAutor", JoinType.LeftJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdAprovador", JoinType.LeftJoin, typeof(_MFuncionarioBase1), "cdFuncionario")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdCliente", JoinType.LeftJoin, typeof(_MCliente), "cdCliente")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdProcesso", JoinType.LeftJoin, typeof(MProcesso), "cdProcesso")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONLancamentoFinanceiro), "cdFechamentoCliente", JoinType.LeftJoin, typeof(MMONFechamentoCliente), "cdFechamentoCliente")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONChequeImpresso), "cdChequeParametrizacao", JoinType.LeftJoin, typeof(MChequeParametrizacao), "cdChequeParametrizacao")]
    public class MMONChequeImpresso : IMessage
    {
        // Cheque columns. Codes and numbers hold int.MinValue and the date holds DateTime.MinValue
        // until they are set or filled.
        private int _cdChequeImpresso = int.MinValue;
        private int _cdLancamentoFinanceiro = int.MinValue;
        private int _cdChequeParametrizacao = int.MinValue;
        private int _nrNumeroCheque = int.MinValue;
        private DateTime _dtDataEmissao = DateTime.MinValue;
        private int _nrSerie = int.MinValue;
        private bool _inImpresso;

        #region Propriedades

        // Key of TMONChequeImpresso, marked as an identity column.
        [PrimaryKey]
        [Identity]
        public int cdChequeImpresso
        {
            get { return _cdChequeImpresso; }
            set { _cdChequeImpresso = value; }
        }

        #region "dsChequeParametrizacao"		
        // Filled through the left join from cdChequeParametrizacao to MChequeParametrizacao, so it
        // stays null when the cheque has no parametrization.
        string _dsChequeParametrizacao;

        [DataReference(typeof(TORMETO.LawOffice.Messages.MChequeParametrizacao), "dsChequeParametrizacao")]
        public string dsChequeParametrizacao
        {
            get { return _dsChequeParametrizacao; }
            set { _dsChequeParametrizacao = value; }
        }
        #endregion

        #region "dsNomeContaFinanceiraDestino"		
        string _dsNomeContaFinanceiraDestino;

        // Comes from the linked financial entry. Because every join in the chain is a left join,
        // it can be null.
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(MMONLancamentoFinanceiro), "dsNomeContaFinanceiraDestino")]
        public string dsNomeContaFinanceiraDestino
        {
            get { return _dsNomeContaFinanceiraDestino; }
            set { _dsNomeContaFinanceiraDestino = value; }
        }
        #endregion

        #region "dsNomeContaFinanceiraOrigem"		
        string _dsNomeContaFinanceiraOrigem;

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(MMONLancamentoFinanceiro), "dsNomeContaFinanceiraOrigem")]
        public string dsNomeContaFinanceiraOrigem
        {
            get { return _dsNomeContaFinanceiraOrigem; }
            set { _dsNomeContaFinanceiraOrigem = value; }
        }
        #endregion

        #region "dsNomeContaFinanceiraCheque"

        // Returns the origin account name when one was filled, otherwise the destination account
        // name. It is null only when both are null.
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public string dsNomeContaFinanceiraCheque
        {
            get
            {
                if (dsNomeContaFinanceiraOrigem != null)
                    return dsNomeContaFinanceiraOrigem;
                return dsNomeContaFinanceiraDestino;
            }
        }
        #endregion

        #region "dsNomeFontePagRecOutros"		
        string _dsNomeFontePagRecOutros;

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(MMONLancamentoFinanceiro), "dsNomeFontePagRecOutros")]
        public string dsNomeFontePagRecOutros
        {
            get { return _dsNomeFontePagRecOutros; }
            set { _dsNomeFontePagRecOutros = value; }
        }
        #endregion

        #region "dsNomeFontePagRecFuncionario"		
        string _dsNomeFontePagRecFuncionario;

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(MMONLancamentoFinanceiro), "dsNomeFontePagRecFuncionario")]
        public string dsNomeFontePagRecFuncionario
        {
            get { return _dsNomeFontePagRecFuncionario; }
            set { _dsNomeFontePagRecFuncionario = value; }
        }
        #endregion

        #region "dsNomeFontePagRecCliente"		
        string _dsNomeFontePagRecCliente;

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(MMONLancamentoFinanceiro), "dsNomeFontePagRecCliente")]
        public string dsNomeFontePagRecCliente
        {
            get { return _dsNomeFontePagRecCliente; }
            set { _dsNomeFontePagRecCliente = value; }
        }
        #endregion

        #region "dsNomeFontePagRecCheque"

        // Returns the first non-null name in this order: other source, client, employee. If all
        // three are null it returns an empty string, so the getter never returns null.
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public string dsNomeFontePagRecCheque
        {
            get
            {
                // Tests the backing field but returns through the property. Both hold the same
                // value, because the property has no logic.
                if (_dsNomeFontePagRecOutros != null)
                    return dsNomeFontePagRecOutros;
                if (_dsNomeFontePagRecCliente != null)
                    return _dsNomeFontePagRecCliente;
                if (_dsNomeFontePagRecFuncionario != null)
                    return _dsNomeFontePagRecFuncionario;
                return "";
            }
        }
        #endregion

        // Decimal.MinValue marks an amount that was not filled from the linked financial entry.
        decimal _vlValorLiquido = Decimal.MinValue;

        [DataReference(typeof(MMONLancamentoFinanceiro), "vlValorLiquido")]
        public decimal vlValorLiquido
        {
            get { return _vlValorLiquido; }
            set { _vlValorLiquido = value; }
        }
        decimal _vlValorLancamento = Decimal.MinValue;

        [DataReference(typeof(MMONLancamentoFinanceiro), "vlValorLancamento")]
        public decimal vlValorLancamento
        {
            get { return _vlValorLancamento; }
            set { _vlValorLancamento = value; }
        }

        // Returns the net amount with its sign reversed, or the entry amount with its sign
        // reversed when no net amount is set. When neither is set it returns the Decimal.MinValue
        // value unchanged. For example, a net amount of 150 gives -150, and an unset net amount
        // with an entry amount of 200 gives -200.
        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoComSinalCheque
        {
            get
            {
                // The "not set" value is checked before multiplying, because negating
                // Decimal.MinValue would give Decimal.MaxValue and the "not set" value would be
                // lost.
                if (vlValorLiquido != Decimal.MinValue)
                    return vlValorLiquido * decimal.MinusOne;
                else if (vlValorLancamento != Decimal.MinValue)
                    return vlValorLancamento * decimal.MinusOne;
                else
                    return Decimal.MinValue;
            }
        }

        // Same choice as vlValorLiquidoComSinalCheque with no sign change. When both amounts are
        // unset, it returns vlValorLancamento, which then still holds Decimal.MinValue.
        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoSemSinalCheque
        {
            get
            {
                if (vlValorLiquido != Decimal.MinValue)
                    return vlValorLiquido;
                else
                    return vlValorLancamento;
            }
        }

        public int cdChequeParametrizacao
        {
            get { return _cdChequeParametrizacao; }
            set { _cdChequeParametrizacao = value; }
        }

        public int cdLancamentoFinanceiro
        {
            get { return _cdLancamentoFinanceiro; }
            set { _cdLancamentoFinanceiro = value; }
        }

        public bool inImpresso
        {
            get { return _inImpresso; }
            set { _inImpresso = value; }
        }

        public int nrNumeroCheque
        {
            get { return _nrNumeroCheque; }
            set { _nrNumeroCheque = value; }
        }

        public DateTime dtDataEmissao
        {
            get { return _dtDataEmissao; }
            set { _dtDataEmissao = value; }
        }

        private DateTime _dtLancamento = DateTime.MinValue;

        public DateTime dtLancamento
        {
            get { return _dtLancamento; }
            set { _dtLancamento = value; }
        }

        public int nrSerie
        {
            get { return _nrSerie; }
            set { _nrSerie = value; }
        }

        private bool _inPago;

        // Paid flag read from the linked financial entry. It stays false when no entry was joined.
        [DataReference(typeof(MMONLancamentoFinanceiro), "inPago")]
        public bool inPago
        {
            get { return _inPago; }
            set { _inPago = value; }
        }

        private bool _inCancelado;

        public bool inCancelado
        {
            get { return _inCancelado; }
            set { _inCancelado = value; }
        }
        #endregion
    }
    #endregion

    #region "MMONContaFinanceiraSimples"

	/// <summary>
	/// Classe de dados de aplicação para a tabela 'TMONContaFinanceira'.
	/// </summary>
	/// <example>
	/// <code>
	/// // Pode-se instanciar um objeto da classe, atribuir propriedades e invocar um DataBroker
	/// // ou método RemoteMethod.
	/// 
	/// MMONContaFinanceiraSimples objMMONContaFinanceiraSimples = new MMONContaFinanceiraSimples ();
	/// 
	/// objMMONContaFinanceiraSimples.cdContaFinanceira = (int) txtCdContaFinanceira.EditValue;
	/// objMMONContaFinanceiraSimples.dsNome = (string) cmbDsNome.Text;
	/// 	.
	/// 	.
	/// 	.
	/// <RemoteMethod definition>
	/// <RemoteMethod invocation>
	/// 
	/// if (objMMONContaFinanceiraSimples.Msg.Ok) { ... }
	/// 
	/// 	.
	/// 	.
	/// 	.
	/// </code>
	/// </example>
	[Serializable]
	[DefaultTableName("TMONContaFinanceira")]
	public class MMONContaFinanceiraSimples : IMessage
	{
		/// <summary>
		/// Minimal projection of TMONContaFinanceira that carries only the key and the name.
		/// </summary>
		private int _cdContaFinanceira = int.MinValue;
		private string _dsNome;


		[PrimaryKey]
		[Identity]
		public int cdContaFinanceira { get { return _cdContaFinanceira; } set { _cdContaFinanceira = value; } }
		public string dsNome { get { return _dsNome; } set { _dsNome = value; } }
	}
    #endregion
}
