/*
 * Holds one financial entry as a data message mapped to the table TMONLancamentoFinanceiro,
 * combining its own stored columns, names read from related records through left joins, and values
 * computed for display. Unset codes, amounts and dates hold the sentinels int.MinValue,
 * decimal.MinValue and DateTime.MinValue. The computed getters branch on those sentinels and on
 * nrModalidade to choose a sign, a name or a label. For a recurring entry, the series state lives
 * here in nrSerie, nrSerieAtual and Excecoes. MMONLancamentoFinanceiroHelper works out the current
 * series number and builds the single occurrence returned by ObtemOcorrenciaParaRegistrar. Enum
 * values become display text through BindListObject.Translate, and Clone returns a shallow copy.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	
	using TORMETO.Framework;
	
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


	using TORMETO.LawOffice.Messages.Modulo.FIN;
	using TORMETO.Framework.Windows.Forms;

    // Each join links one code column of this entry to the key of another record, and the
    // DataReference properties further down say which joined type a value is read from. Accounts
    // and staff members are each joined twice, using two types apiece. For example, the origin
    // account joins MMONContaFinanceira while the destination joins _MMONContaFinanceira, and
    // dsNomeContaFinanceiraDestino reads dsNome through the second type, so the two account names
    // come from separate joins.
    [JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdFontePagRecOutros", JoinType.Left, typeof(MMONFontePagRec), "cdFontePagRec")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdFontePagRecCliente", JoinType.Left, typeof(MCliente), "cdCliente")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdFontePagRecFuncionario", JoinType.Left, typeof(MFuncionario), "cdFuncionario")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraOrigem", JoinType.Left, typeof(MMONContaFinanceira), "cdContaFinanceira")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraDestino", JoinType.Left, typeof(_MMONContaFinanceira), "cdContaFinanceira")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", JoinType.Left, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
 	[JoinAttribute(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.Left, typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdArea", JoinType.Left, typeof(MArea), "cdArea")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdUsuarioAutor", JoinType.Left, typeof(_MFuncionarioBase), "cdFuncionario")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdAprovador", JoinType.Left, typeof(_MFuncionarioBase1), "cdFuncionario")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdCliente", JoinType.Left, typeof(_MCliente), "cdCliente")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdProcesso", JoinType.Left, typeof(MProcesso), "cdProcesso")]
 	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdFechamentoCliente", JoinType.Left, typeof(MMONFechamentoCliente), "cdFechamentoCliente")]
 	[DefaultTableNameAttribute("TMONLancamentoFinanceiro")]
 	[XmlInclude(typeof(MMONLancamentoFinanceiroComDevolucoes))]
    [XmlInclude(typeof(MMONLancamentoFinanceiroReceberASerPago))]
    [XmlInclude(typeof(MMONLancamentoFinanceiroDetalhado))]
	[Serializable()]
	public class MMONLancamentoFinanceiro : TORMETO.Framework.IMessage, IMONLancamentoRecorrente, ICloneable
		, IMONLancamentoAgrupamento
        , IMONLancamentoIndividual
	{
		#region Campos

		private string _nrNumeroLancamento;
		private string _dsObservacao;
		private string _dsMotivoRecusa;
		private bool _inLancamentoPrevisto;
		private string _dsNomeAutor;
		private string _dsArea;
		private string _dsNomeAprovador;
		private bool _inCobrarDoCliente;
		// These are the grouped entries exposed through Agrupamento. The array is filled from
		// outside and is not loaded automatically with the row.
		private MMONLancamentoFinanceiro[] _Agrupamento;
		// This holds the recurrence exceptions checked by isExcecao and isExcecoesPagas, plus
		// _hasExcecoes. A null array and an empty array are treated the same way.
		private MMONExcecaoLancamentoRecorrente[] _excecoes;
		private string _dsNomeContaFinanceiraOrigem;
		private string _dsNomeContaFinanceiraDestino;
		private string _dsNomeFontePagRecCliente;
		private string _dsNomeFontePagRecFuncionario;
		private string _dsNomeFontePagRecOutros;
		private bool _inPago;
		private string _mensagemAtraso;
		private string _dsCategoriaLancamento;
		private string _dsCategoriaLancamentoPai;
		private string _dsNomeCliente;
		private string _nrInternoProcesso;
		private string _nrModalidadeText;
		private string _dsNomeClienteAjustado;
		private string _dsCpfCnpjAjustado;
		private string _dsEnderecoAjustado;
		private bool _inNotaEmDolar;
		private string _nrNossoNumeroBoleto;
		private bool _inBoletoEmitido;
		private bool _inExcluido;
		private string _nrNotaFiscal;
		private MMONLancamentoFinanceiroSimples _LancamentoRecorrente;
		private MFINLancamentoFinanceiroAlocacao[] _AlocacoesCentroCusto;
		// Only the getter of nrSeriesFiltrados exposes this field, and nothing in this class
		// assigns it.
		private int[] _nrSeriesFiltrados;
		private bool _nrSeriesFiltradosDevemSumir;
		private int _cdLiberacaoPerdida;
		private DateTime _dtLancamentoOriginal = DateTime.MinValue;
		// From here down, int.MinValue means that a code is unset. dsNomeFontePagRec,
		// dsNomeCategoriaAjustado, dsNomeContaFinanceira and the signed amounts all test against
		// this value, so clearing a code means assigning int.MinValue, not zero.
		private int _cdLancamentoFinanceiro = int.MinValue;
		private int _cdContaFinanceiraOrigem = int.MinValue;
		private int _cdContaFinanceiraDestino = int.MinValue;
		private int _cdCategoriaLancamento = int.MinValue;
		private int _cdFontePagRecOutros = int.MinValue;
		private int _cdFontePagRecCliente = int.MinValue;
		private int _cdFontePagRecFuncionario = int.MinValue;
		private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
		private ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;
		private TipoDeAdiantamento _nrTipoDeAdiantamento = TipoDeAdiantamento.None;
		private DateTime _dtLancamento = DateTime.MinValue;
		// The gross amount is protected rather than private. It starts at the decimal.MinValue
		// sentinel, which the formatting and signing members below do not screen out.
		protected decimal _vlValorLancamento = decimal.MinValue;
		private FrequenciaLancamento _nrFrequencia = FrequenciaLancamento.None;
		private int _nrSerieAtual = int.MinValue;
		private int _nrSerieMax = int.MinValue;
		private int _cdEscritorio = int.MinValue;
		private DateTime _dtInclusaoRegistro = DateTime.MinValue;
		private int _cdUsuarioAutor = int.MinValue;
		private AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.None;
		private int _cdArea = int.MinValue;
		private int _cdAprovador = int.MinValue;
		private int _cdCliente = int.MinValue;
		private int _cdProcesso = int.MinValue;
		private int _cdLancamentoFinanceiroOrigem = int.MinValue;
		private AprovacaoSerieLancamentos _nrAprovacaoSerie = AprovacaoSerieLancamentos.None;
		private int _cdRegraAprovacao = int.MinValue;
		private decimal _vlNovoSaldo = decimal.MinValue;
		private TipoContaCategoriaLancamento _nrContaCredito = TipoContaCategoriaLancamento.None;
		private TipoContaCategoriaLancamento _nrContaDebito = TipoContaCategoriaLancamento.None;
		private int _cdContaCredito = int.MinValue;
		private int _cdContaDebito = int.MinValue;
		private TipoDeCategoriaPadrao _nrTipoDeCategoriaPadrao = TipoDeCategoriaPadrao.None;
		private decimal _vlDespesaNoFechamentoCliente = decimal.MinValue;
		private decimal _vlTaxaCambioFaturamento = decimal.MinValue;
		private int _cdFechamentoCliente = int.MinValue;
		private int _cdAgrupamento = int.MinValue;
		private int _cdParametrizacaoBoleto = int.MinValue;
		private int _nrNumeroParcela = int.MinValue;
		private decimal _vlPorKmRodado = decimal.MinValue;
		private decimal _vlTaxaCambio = decimal.MinValue;
		// Unlike most fields, the currency and the version start with real values (Real and 1)
		// rather than sentinels.
		private Moeda _nrMoeda = Moeda.Real;
		private decimal _vlValorLiquido = decimal.MinValue;
		private DateTime _dtEmissao = DateTime.MinValue;
		private DateTime _dtVencimento = DateTime.MinValue;
		private int _nrVersao = 1;
		private int _cdVoucherPagamento = int.MinValue;
		private int _cdLancamento = int.MinValue;
		private int _cdLiberacao = int.MinValue;
		private int _cdFaturamento = int.MinValue;
		private int _nrCompetencia = int.MinValue;
		private int _nrSerie = int.MinValue;

		#endregion

		// The parameterless constructor keeps every field at its declared default, so a new
		// instance is entirely unset apart from the currency and the version.
		public MMONLancamentoFinanceiro()
		{
		}

		public MMONLancamentoFinanceiro(TipoDeAdiantamento tipoDeAdiantamento)
		{
			// Setting the series to 0 means the first read of nrSerieAtual falls through to
			// MMONLancamentoFinanceiroHelper.DeterminaSerieAtual. The rest of the constructor
			// presets a receivable that is forecast and already marked as paid, tagged with the
			// given advance type.
			nrSerieAtual = 0;
			nrModalidade = ModalidadeDeLancamentoFinanceiro.ContasAReceber;
			inLancamentoPrevisto = true;
			nrTipoDeAdiantamento = tipoDeAdiantamento;
			inPago = true;
		}
		
		#region Atributos de Tabela
				
		// This is the identity primary key. Its int.MinValue default remains until a value is
		// assigned, and ObtemOcorrenciaParaRegistrar passes it to the helper.
		[PrimaryKeyAttribute]
		[IdentityAttribute]
        public int cdLancamentoFinanceiro
		{
			get{ return _cdLancamentoFinanceiro; }
			set{ _cdLancamentoFinanceiro = value; }
		}
		
		public decimal vlPorKmRodado
		{
			get{ return _vlPorKmRodado; }
			set{ _vlPorKmRodado = value; }
		}
		
		public decimal vlTaxaCambio
		{
			get{ return _vlTaxaCambio; }
			set{ _vlTaxaCambio = value; }
		}

		// This date and the other members marked NoAutoDataLayerFill are computed or held in
		// memory rather than filled from a column.
		[NoAutoDataLayerFill]
		public DateTime dtLancamentoOriginal
		{
			get { return _dtLancamentoOriginal; }
			set { _dtLancamentoOriginal = value; }
		}

		public int cdLancamentoFinanceiroOrigem
		{
			get { return _cdLancamentoFinanceiroOrigem; }
			set { _cdLancamentoFinanceiroOrigem = value; }
		}

		[NoAutoDataLayerFill]
		public int[] nrSeriesFiltrados
		{
			get{ return _nrSeriesFiltrados; }
		}

		[NoAutoDataLayerFill]
		public int cdLiberacaoPerdida
		{
			get{ return _cdLiberacaoPerdida; }
			set{ _cdLiberacaoPerdida = value; }
		}

		[NoAutoDataLayerFill]
		public bool nrSeriesFiltradosDevemSumir
		{
			get{ return _nrSeriesFiltradosDevemSumir; }
		}
		
        [NoAutoDataLayerFill]
        public MFINLancamentoFinanceiroAlocacao[] AlocacoesCentroCusto
        {
            get { return _AlocacoesCentroCusto; }
            set { _AlocacoesCentroCusto = value; }
        }

		public int cdContaFinanceiraOrigem
		{
			get{ return _cdContaFinanceiraOrigem; }
			set{ _cdContaFinanceiraOrigem = value; }
		}

		public int cdContaFinanceiraDestino
		{
			get{ return _cdContaFinanceiraDestino; }
			set{ _cdContaFinanceiraDestino = value; }
		}

		public int cdCategoriaLancamento
		{
			get{ return _cdCategoriaLancamento; }
			set{ _cdCategoriaLancamento = value; }
		}

		public int cdFontePagRecOutros
		{
			get{ return _cdFontePagRecOutros; }
			set{ _cdFontePagRecOutros = value; }
		}

		public int cdFontePagRecCliente
		{
			get{ return _cdFontePagRecCliente; }
			set{ _cdFontePagRecCliente = value; }
		}

		public int cdFontePagRecFuncionario
		{
			get{ return _cdFontePagRecFuncionario; }
			set{ _cdFontePagRecFuncionario = value; }
		}

		public string nrNumeroLancamento
		{
			get{ return _nrNumeroLancamento; }
			set{ _nrNumeroLancamento = value; }
		}
			
		public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
		{
			get{ return _nrFormaPagamento; }
			set{ _nrFormaPagamento = value; }
		}

        // The getter passes the name of the current enum member, such as "None" for the default,
        // to BindListObject.Translate and returns the display text it gives back.
        [XmlIgnore]
        [NoAutoDataLayerFill]
        public string nrFormaPagamentoText
        {
            get
            {
                return BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), _nrFormaPagamento.ToString());
            }
        }

        public ModalidadeDeLancamentoFinanceiro nrModalidade
		{
			get{ return _nrModalidade; }
			set{ _nrModalidade = value; }
		}

        public TipoDeAdiantamento nrTipoDeAdiantamento
        {
            get { return _nrTipoDeAdiantamento; }
            set { _nrTipoDeAdiantamento = value; }
        }

		[NoAutoDataLayerFill]
		public string nrModalidadeText
		{
			// The getter always translates _nrModalidade, so a value assigned through the setter
			// has no effect on what is read back.
			get { return BindListObject.Translate(typeof(ModalidadeDeLancamentoFinanceiro), _nrModalidade.ToString()); }
			set { _nrModalidadeText = value; }
		}

		public DateTime dtLancamento
		{
			get{ return _dtLancamento; }
			set{ _dtLancamento = value; }
		}

		public decimal vlValorLancamento
		{
			get{ return _vlValorLancamento; }
			set{ _vlValorLancamento = value; }
		}

        public decimal vlValorLiquido
        {
            get { return _vlValorLiquido; }
            set { _vlValorLiquido = value; }
        }

        // A net value left at the sentinel falls back to the gross amount. For example, a net of
        // decimal.MinValue with a gross of 500.00 gives 500.00. Assignments write the net value.
        [XmlIgnore]
        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoNaoNulo
        {
            // Reading falls back to the gross amount, but assigning always writes the net field.
            // After an assignment, the fallback no longer applies.
            get { return vlValorLiquido == decimal.MinValue ? vlValorLancamento : vlValorLiquido; }
            set { vlValorLiquido = value; }
        }

		[NoAutoDataLayerFill]
		public decimal vlDespesaNoFechamentoCliente
		{
			get { return _vlDespesaNoFechamentoCliente; }
			set { _vlDespesaNoFechamentoCliente = value; }
		}
		
        [NoAutoDataLayerFill]
		public string dsValorLancamento
		{
            // The currency prefix is the translated MoedaSigla text for nrMoeda's name, followed
            // with no space by the gross amount using grouping and two decimals. For example,
            // 1234.5 is formatted as 1,234.50 under a culture that groups with commas.
            get { return String.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), _vlValorLancamento); }
		}

        [NoAutoDataLayerFill]
        public string dsValorLiquido
        {
            // This formats the net field directly. Unlike vlValorLiquidoNaoNulo there is no
            // fallback to the gross amount, so an unset net value is formatted from
            // decimal.MinValue.
            get { return String.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), _vlValorLiquido); }
        }
		
		[NoAutoDataLayerFill]
		public decimal vlValorLancamentoComSinal
		{
			get
			{
				// Receivables, reimbursement payments and advances keep a positive sign. A
				// transfer keeps it only when the destination is set and the origin is not. Every
				// other case, including a transfer with both accounts set, is negated. For
				// example, a 200.00 transfer with origin 3 and destination 5 gives -200.00.
				// Because decimal's range is symmetric, negating the unset decimal.MinValue gives
				// decimal.MaxValue.
				if( nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber ||
					nrModalidade == ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso ||
					nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento )
				{
					return vlValorLancamento;
                }
                else if (
                    //Transferência de uma conta para outra (no mesmo mês)
                    nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia &&
                    _cdContaFinanceiraDestino != int.MinValue && _cdContaFinanceiraOrigem == int.MinValue)
                {
                    return vlValorLancamento;
				}
				else
				{
					return decimal.MinusOne * vlValorLancamento;
				}
			}
		}

        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoComSinal
        {
            get
            {
                // The sign rule is the same as for vlValorLancamentoComSinal, but it is applied to
                // the raw net field. There is no fallback to the gross amount here.
                if (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber ||
                    nrModalidade == ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso ||
                    nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento)
                {
                    return vlValorLiquido;
                }
                else if (
                    //Transferência de uma conta para outra (no mesmo mês)
                    nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia &&
                    _cdContaFinanceiraDestino != int.MinValue && _cdContaFinanceiraOrigem == int.MinValue)
                {
                    return vlValorLiquido;
                }
                else
                {
                    return decimal.MinusOne * vlValorLiquido;
                }
            }
        }
				
		public string dsObservacao
		{
			get{ return _dsObservacao; }
			set{ _dsObservacao = value; }
		}

		public string dsMotivoRecusa
		{
			get{ return _dsMotivoRecusa; }
			set{ _dsMotivoRecusa = value; }
		}

		public FrequenciaLancamento nrFrequencia
		{
			get{ return _nrFrequencia; }
			set{ _nrFrequencia = value; }
		}
        
        [NoAutoDataLayerFill]
        public string nrFrequenciaText
        {
            get
            {
                return BindListObject.Translate(typeof(FrequenciaLancamento), _nrFrequencia.ToString());
            }
        }
        
        [NoAutoDataLayerFill]
		public int nrSerieAtual
		{
			get {
				// A positive stored series number is returned as it is. Zero, negative values and
				// the unset sentinel make the helper work out the series for this entry, after
				// which the getter returns whatever _nrSerieAtual holds at that point.
				if(_nrSerieAtual != int.MinValue && _nrSerieAtual > 0)
					return _nrSerieAtual;
					
				MMONLancamentoFinanceiroHelper.DeterminaSerieAtual( this );
				return _nrSerieAtual;
			}
			set{ _nrSerieAtual = value; }
		}

		public bool inLancamentoPrevisto
		{
			get{ return _inLancamentoPrevisto; }
			set{ _inLancamentoPrevisto = value; }
		}
		
		[NoAutoDataLayerFill]
		public bool inExcluido
		{
			get{ return _inExcluido;}
			set{ _inExcluido = value;}
		}
						
		public int nrSerieMax
		{
			get{ return _nrSerieMax; }
			set{ _nrSerieMax = value; }
		}
		
		public int cdEscritorio
		{
			get{ return _cdEscritorio; }
			set{ _cdEscritorio = value; }
		}
		
		public bool inPago
		{
			get{ return _inPago; }
			set{ _inPago = value; }
		}
		
		public AprovacaoSerieLancamentos nrAprovacaoSerie
		{
			get{ return _nrAprovacaoSerie; }
			set{ _nrAprovacaoSerie = value; }
		}
		
		public int cdRegraAprovacao
		{
			get{ return _cdRegraAprovacao; }
			set{ _cdRegraAprovacao = value; }
		}
										
		public DateTime dtInclusaoRegistro
		{
			get{ return _dtInclusaoRegistro; }
			set{ _dtInclusaoRegistro = value; }
		}

		public int cdUsuarioAutor
		{
			get{ return _cdUsuarioAutor; }
			set{ _cdUsuarioAutor = value; }
		}
				
		// The author's name is read from dsNome of _MFuncionarioBase, which is reached through the
		// join on cdUsuarioAutor.
		[DataReference(typeof(_MFuncionarioBase), "dsNome")]
		public string dsNomeAutor
		{
			get{ return _dsNomeAutor; }
			set{ _dsNomeAutor = value; }
		}
		
		public AprovacaoLancamentoFinanceiro nrAprovacao
		{
			get{ return _nrAprovacao; }
			set{ _nrAprovacao = value; }
		}
		
		[NoAutoDataLayerFill]
		public string nrAprovacaoText
		{
			get
			{
				return BindListObject.Translate(typeof(AprovacaoLancamentoFinanceiro), _nrAprovacao.ToString());
			}
		}
		
		public int cdArea
		{
			get{ return _cdArea; }
			set{ _cdArea = value; }
		}

		[DataReference(typeof(MArea), "dsNome")]
		public string dsArea
		{
			get{ return _dsArea; }
			set{ _dsArea = value; }
		}

		[DataReference(typeof(_MCliente), "dsNome")]
		public string dsNomeCliente
		{
			get{ return _dsNomeCliente; }
			set{ _dsNomeCliente = value; }
		}

		[DataReference(typeof(MProcesso), "nrInterno")]
		public string nrInternoProcesso
		{
			get { return _nrInternoProcesso; }
			set { _nrInternoProcesso = value; }
		}

		public int cdAprovador
		{
			get{ return _cdAprovador; }
			set{ _cdAprovador = value; }
		}

		// The approver's name comes through the separate join on cdAprovador to
		// _MFuncionarioBase1. This keeps it apart from the author's name even though both joins
		// key on cdFuncionario.
		[DataReference(typeof(_MFuncionarioBase1), "dsNome")]
		public string dsNomeAprovador
		{
			get{ return _dsNomeAprovador; }
			set{ _dsNomeAprovador = value; }
		}

		public int cdCliente
		{
			get{ return _cdCliente; }
			set{ _cdCliente = value; }
		}

		public int cdProcesso
		{
			get{ return _cdProcesso; }
			set{ _cdProcesso = value; }
		}

		public bool inCobrarDoCliente
		{
			get{ return _inCobrarDoCliente; }
			set{ _inCobrarDoCliente = value; }
		}
		public int cdFechamentoCliente
		{
			get { return _cdFechamentoCliente; }
			set { _cdFechamentoCliente = value; }
        }

        // Unlike the other references, this DataReference names no column and gives only the
        // closing type, the one joined through cdFechamentoCliente.
        [DataReference(typeof(MMONFechamentoCliente))]
        public decimal vlTaxaCambioFaturamento
        {
            get { return _vlTaxaCambioFaturamento; }
            set { _vlTaxaCambioFaturamento = value; }
        }
        
        [DataReference(typeof(MMONFechamentoCliente))]
        public bool inNotaEmDolar
        {
            get { return _inNotaEmDolar; }
            set { _inNotaEmDolar = value; }
        }

		public int cdAgrupamento
		{
			get { return _cdAgrupamento; }
			set { _cdAgrupamento = value; }
		}

		public string nrNossoNumeroBoleto
		{
			get { return _nrNossoNumeroBoleto; }
			set { _nrNossoNumeroBoleto = value; }
		}
		
		public bool inBoletoEmitido
		{
			get { return _inBoletoEmitido; }
			set { _inBoletoEmitido = value; }
		}

        public int cdParametrizacaoBoleto
        {
            get { return _cdParametrizacaoBoleto; }
            set { _cdParametrizacaoBoleto = value; }
        }
        
        public int nrNumeroParcela
        {
            get { return _nrNumeroParcela; }
            set { _nrNumeroParcela = value; }
        }

        [NoAutoDataLayerFill]
        public MMONExcecaoLancamentoRecorrente[] Excecoes
        {
            get { return _excecoes; }
            set { _excecoes = value; }
        }

		[NoAutoDataLayerFill]
		public MMONLancamentoFinanceiro[] Agrupamento
		{
			get { return _Agrupamento; }
			set { _Agrupamento = value; }
		}


        [NoAutoDataLayerFill]
        public bool _hasExcecoes
        {
            // This is true only when the exception array exists and has at least one element.
            // Unlike isExcecao, it does not check the series number.
            get { return _excecoes != null && _excecoes.Length > 0; }
        }
		
		[NoAutoDataLayerFill]
		public string MensagemAtraso
		{
			get{ return _mensagemAtraso; }
			set{ _mensagemAtraso = value; }
		}


        [NoAutoDataLayerFill]
        public string dsNomeFontePagRec
        {
            get
            {
                // A name is chosen by the first source code that is set, in this order: other
                // source, client, employee. For example, with both a client code and an employee
                // code set, the client's name is returned. When none is set, a transfer gets a
                // destination label, a balance adjustment gets a fixed label, and anything else
                // gets an empty string.
                if (_cdFontePagRecOutros != int.MinValue)
                    return _dsNomeFontePagRecOutros;
                else if (_cdFontePagRecCliente != int.MinValue)
                    return _dsNomeFontePagRecCliente;
                else if (_cdFontePagRecFuncionario != int.MinValue)
                    return _dsNomeFontePagRecFuncionario;
                else if (_nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
                    return "Transferência para: " + dsNomeContaFinanceiraDestino;
                else if (_nrModalidade == ModalidadeDeLancamentoFinanceiro.AjusteDeSaldo)
                    return "Ajuste de Saldo";

                return "";
            }
        }
        [NoAutoDataLayerFill]
        public string dsNomeFontePagRecSomenteNome
        {
            get
            {
                // The priority among the three source codes is the same as in dsNomeFontePagRec,
                // but no labels are added, so transfers and balance adjustments without a source
                // come back as an empty string.
                if (_cdFontePagRecOutros != int.MinValue)
                    return _dsNomeFontePagRecOutros;
                else if (_cdFontePagRecCliente != int.MinValue)
                    return _dsNomeFontePagRecCliente;
                else if (_cdFontePagRecFuncionario != int.MinValue)
                    return _dsNomeFontePagRecFuncionario;

                return "";
            }
        }
        
        [NoAutoDataLayerFill]
        public string dsNomeCategoriaAjustado
		{
			get
			{
				// For a transfer, the destination account is preferred and the origin is used
				// second. If neither code is set, the method falls through to the category name
				// below.
				if (_nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
				{
					if (_cdContaFinanceiraDestino != int.MinValue)
						return "Transferência para: " + _dsNomeContaFinanceiraDestino;
					else
					if (_cdContaFinanceiraOrigem != int.MinValue)
						return "Transferência de: " + _dsNomeContaFinanceiraOrigem;
				}

				// When both names are present, the category is shown under its parent, as in
				// "Despesas : Viagem". A missing parent gives only the category name, and a
				// missing category gives an empty string even if the parent is known.
				if (dsCategoriaLancamento != null)
				{
					if (_dsCategoriaLancamentoPai != null)
						return _dsCategoriaLancamentoPai + " : " + _dsCategoriaLancamento;
					else
						return _dsCategoriaLancamento;
				}

				return "";
			}
        }					
		
		[DataReference(typeof(MMONContaFinanceira), "dsNome")]
		public string dsNomeContaFinanceiraOrigem
		{
			get{ return _dsNomeContaFinanceiraOrigem; }
			set{ _dsNomeContaFinanceiraOrigem = value; }
		}

		[DataReference(typeof(_MMONContaFinanceira), "dsNome")]
		public string dsNomeContaFinanceiraDestino
		{
			get{ return _dsNomeContaFinanceiraDestino; }
			set{ _dsNomeContaFinanceiraDestino = value; }
		}

		[NoAutoDataLayerFill]
		public string dsNomeContaFinanceira
		{
			get
			{
                // When the origin code is set, the origin name is returned. Otherwise the
                // destination name is returned, which can be null if neither account is set.
                if (_cdContaFinanceiraOrigem != int.MinValue)
                    return this.dsNomeContaFinanceiraOrigem;
                else
                    return this.dsNomeContaFinanceiraDestino;
			}			
		}

		[DataReference(typeof(MMONFontePagRec), "dsNome")]
		public string dsNomeFontePagRecOutros
		{
			get{ return _dsNomeFontePagRecOutros; }
			set{ _dsNomeFontePagRecOutros = value; }
		}

		[DataReference(typeof(MCliente), "dsNome")]
		public string dsNomeFontePagRecCliente
		{
			get{ return _dsNomeFontePagRecCliente; }
			set{ _dsNomeFontePagRecCliente = value; }
		}

		[DataReference(typeof(MFuncionario), "dsNome")]
		public string dsNomeFontePagRecFuncionario
		{
			get{ return _dsNomeFontePagRecFuncionario; }
			set{ _dsNomeFontePagRecFuncionario = value; }
		}

        [DataReference(typeof(MMONCategoriaLancamento), "nrTipoDeCategoriaPadrao")]
        public TipoDeCategoriaPadrao nrTipoDeCategoriaPadrao
        {
            get { return _nrTipoDeCategoriaPadrao; }
            set { _nrTipoDeCategoriaPadrao = value; }
        }

		[DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
		public string dsCategoriaLancamento
		{
			get{ return _dsCategoriaLancamento; }
			set{ _dsCategoriaLancamento = value; }
		}

		[DataReference(typeof(_MMONCategoriaLancamento2), "dsNome")]
		public string dsCategoriaLancamentoPai
		{
			get { return _dsCategoriaLancamentoPai; }
			set { _dsCategoriaLancamentoPai = value; }
        }

        [NoAutoDataLayerFill]
        public decimal vlNovoSaldo
        {
            get { return _vlNovoSaldo; }
            set { _vlNovoSaldo = value; }
        }

        [DataReference(typeof(MMONCategoriaLancamento), "nrContaCredito")]
        public TipoContaCategoriaLancamento nrContaCredito
        {
            get { return _nrContaCredito;}
            set { _nrContaCredito = value;}
        }

        [DataReference(typeof(MMONCategoriaLancamento), "nrContaDebito")]
        public TipoContaCategoriaLancamento nrContaDebito
        {
            get { return _nrContaDebito; }
            set { _nrContaDebito = value; }
        }

        [DataReference(typeof(MMONCategoriaLancamento), "cdContaCredito")]
        public int cdContaCredito
        {
            get { return _cdContaCredito; }
            set { _cdContaCredito = value; }
        }

        [DataReference(typeof(MMONCategoriaLancamento), "cdContaDebito")]
        public int cdContaDebito
        {
            get { return _cdContaDebito; }
            set { _cdContaDebito = value; }
        }

		[DataReference(typeof(MMONFechamentoCliente), "CNPJCPFAjustado")]
		public string dsCpfCnpjAjustado
		{
			get { return _dsCpfCnpjAjustado; }
			set { _dsCpfCnpjAjustado = value; }
		}

        [NoAutoDataLayerFill]
        public string dsCPFCNPJAjustadoFormatadoComTipo
        {
            get
            {
                // An 11-character value is formatted as a CPF. Any other length, longer or
                // shorter, goes to the CNPJ formatter. A null value returns null rather than an
                // empty string.
                if (_dsCpfCnpjAjustado != null)
                    if (_dsCpfCnpjAjustado.Length != 11)
                        return "CNPJ: " + Messages.Helpers.FormatDataHelper.FormataCNPJ(_dsCpfCnpjAjustado);
                    else
                        return "CPF: " + Messages.Helpers.FormatDataHelper.FormataCPF(_dsCpfCnpjAjustado);
                else
                    return null;
            }
        }

		[DataReference(typeof(MMONFechamentoCliente), "EnderecoAjustado")]
		public string dsEnderecoAjustado
		{
			get { return _dsEnderecoAjustado; }
			set { _dsEnderecoAjustado = value; }
		}

		[DataReference(typeof(MMONFechamentoCliente), "ClienteSacadoAjustado")]
		public string dsNomeClienteAjustado
		{
			get { return _dsNomeClienteAjustado; }
			set { _dsNomeClienteAjustado = value; }
		}

        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        [NoAutoDataLayerFill]
        public string nrMoedaText
        {
            get
            {
                return BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString());
            }
        }
				
		public string nrNotaFiscal
		{
			get { return _nrNotaFiscal; }
			set { _nrNotaFiscal = value; }
		}

        public DateTime dtEmissao
        {
            get { return _dtEmissao; }
            set { _dtEmissao = value; }
        }

        public DateTime dtVencimento
        {
            get { return _dtVencimento; }
            set { _dtVencimento = value; }
        }

        public int nrVersao
        {
            get { return _nrVersao; }
            set { _nrVersao = value; }
        }

        public int cdVoucherPagamento
        {
            get { return _cdVoucherPagamento; }
            set { _cdVoucherPagamento = value; }
        }
        
        public int cdLancamento
        {
            get { return _cdLancamento; }
            set { _cdLancamento = value; }
        }
        
        public int cdLiberacao
        {
            get { return _cdLiberacao; }
            set { _cdLiberacao = value; }
        }
        
        public int cdFaturamento
        {
            get { return _cdFaturamento; }
            set { _cdFaturamento = value; }
        }
		
		public int nrCompetencia
        {
            get { return _nrCompetencia; }
            set { _nrCompetencia = value; }
        }        
        
        [NoAutoDataLayerFill]
        public int nrSerie
        {
            get { return _nrSerie; }
            set { _nrSerie = value; }
        }

        [NoAutoDataLayerFill]
        public MMONLancamentoFinanceiroSimples LancamentoRecorrente
        {
            get { return _LancamentoRecorrente; }
            set { _LancamentoRecorrente = value; }
        }

        #endregion

        // MMONLancamentoFinanceiroHelper builds the occurrence for the given series number from
        // this entry's data, and a null result is passed back unchanged. The returned object is
        // then reset: its exception list is cleared, it becomes one-time, its inclusion date
        // returns to the unset sentinel, and it is marked as paid. It does not carry the
        // recurrence settings of the series it came from.
        public MMONLancamentoFinanceiro ObtemOcorrenciaParaRegistrar( int nrSerie )
        {
            MMONLancamentoFinanceiro objLanc = (MMONLancamentoFinanceiro)MMONLancamentoFinanceiroHelper.ObtemLancamentoIndividual(nrSerie, this.cdLancamentoFinanceiro, this, typeof(MMONLancamentoFinanceiro));
            if (objLanc == null)
                return null;
            
            objLanc.Excecoes = null;
            
            objLanc.nrFrequencia = FrequenciaLancamento.UnicaVez;
            objLanc.dtInclusaoRegistro = DateTime.MinValue;
            objLanc.inPago = true;

            return objLanc;
        }

        /// <summary>
        /// Checa se o lançamento é uma excecao. Obs: Nao deve ser usado para controlar pagamento dos lançamentos.
        /// O controle dos pagamentos deve ser feito comparando o lançamento passado com os dados passados na lista de 
        /// ocorrencias ja pagas.
        /// </summary>
        /// <returns></returns>
        public bool isExcecao()
        {
            // The comparison uses nrSerie, not nrSerieAtual, so the answer depends on nrSerie
            // having been assigned. With the default int.MinValue, it matches only an exception
            // whose series is also int.MinValue.
            if (this.Excecoes != null && this.Excecoes.Length > 0)
            {
                foreach (MMONExcecaoLancamentoRecorrente excecao in this.Excecoes)
                {
                    if (this.nrSerie == excecao.nrSerie)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checa se TODAS as excecoes sao pagas
        /// </summary>
        /// <returns></returns>
        public bool isExcecoesPagas()
        {
            // Only exceptions for this entry's series are combined, and the result is true only if
            // every one of them has its payment recorded. For example, two exceptions for series
            // 3, one paid and one unpaid, give false. An exception for series 4 is ignored, and an
            // entry with no matching exception also returns false.
            if (this.isExcecao())
            {
                bool todosLancamentosPagos = true;
                foreach (MMONExcecaoLancamentoRecorrente excecao in this.Excecoes)
                {
                    if (this.nrSerie == excecao.nrSerie)
                        todosLancamentosPagos &= excecao.inPagamentoRegistrado;
                }
                return todosLancamentosPagos;
            }
            else
            {
                return false;
            }
        }

        public object Clone()
        {
            // MemberwiseClone copies the fields one by one, so the clone shares the Agrupamento,
            // Excecoes and AlocacoesCentroCusto arrays and the LancamentoRecorrente object with
            // the original. Changing their contents through either object is visible from both.
            return MemberwiseClone();
        }
    }
}
