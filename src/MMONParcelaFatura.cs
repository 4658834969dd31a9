/*
 * Holds one row of TMONLancamentoFinanceiro as a serializable message, with left joins that bring
 * client, closing and generated-entry columns into the DataReference properties. Unset numbers and
 * dates hold their type's MinValue, and the derived read-only properties test that marker to fall
 * back: from net to gross amount, from adjusted to plain CPF/CNPJ, or from a stored
 * billed-currency amount to one computed with the exchange rate. AgruparPagamentosAMenor follows
 * each original parcel's chain of generated entries through cdLancamentoFinanceiroGerado and
 * returns only the originals, with the chain's totals written onto them. PreencheLancamentoVencido
 * and SortBy_NrParcelaData change a caller's array in place.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Mensagem que representa um lançamento financeiro
	/// </summary>
    [Serializable, DefaultTableName("TMONLancamentoFinanceiro")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdCliente", JoinType.LeftJoin, typeof(MCliente), "cdCliente")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdFechamentoCliente", JoinType.LeftJoin, typeof(MMONFechamentoCliente), "cdFechamentoCliente")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro", JoinType.LeftJoin, typeof(MMONLancamentoFinanceiro2ASerPago), "cdLancamentoFinanceiro")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro", JoinType.LeftJoin, typeof(MMONLancamentoFinanceiro2ASerPago2), "cdLancamentoFinanceiroGerado")]
    [XmlInclude(typeof(MMONParcelaFaturaDetalhe))]
    [XmlInclude(typeof(MMONParcelaFatura2))]
    public class MMONParcelaFatura : IMessage, ICloneable
    {
        /// <summary>
        /// Every int, decimal and DateTime field starts at its type's MinValue to mean unset, and
        /// the derived properties compare against that marker, not zero, so a real zero amount
        /// counts as set.
        /// </summary>
        int _cdLancamentoFinanceiro = int.MinValue;
        int _cdContaFinanceiraOrigem = int.MinValue;
        int _cdContaFinanceiraDestino = int.MinValue;
        int _cdCategoriaLancamento = int.MinValue;
        int _cdFontePagRecCliente = int.MinValue;
        ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;

        /// <summary>
        /// The identity key; AgruparPagamentosAMenor matches it against other parcels'
        /// cdLancamentoFinanceiroGerado to tell original parcels from generated ones.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdLancamentoFinanceiro { get { return _cdLancamentoFinanceiro; } set { _cdLancamentoFinanceiro = value; } }
        public int cdContaFinanceiraOrigem { get { return _cdContaFinanceiraOrigem; } set { _cdContaFinanceiraOrigem = value; } }
        public int cdContaFinanceiraDestino { get { return _cdContaFinanceiraDestino; } set { _cdContaFinanceiraDestino = value; } }
        public int cdCategoriaLancamento { get { return _cdCategoriaLancamento; } set { _cdCategoriaLancamento = value; } }
        public int cdFontePagRecCliente { get { return _cdFontePagRecCliente; } set { _cdFontePagRecCliente = value; } }
        public ModalidadeDeLancamentoFinanceiro nrModalidade { get { return _nrModalidade; } set { _nrModalidade = value; } }

        DateTime _dtLancamento = DateTime.MinValue;
        public DateTime dtLancamento { get { return _dtLancamento; } set { _dtLancamento = value; } }

        [NoAutoDataLayerFill]
        public bool ParcelaVencida
        {
            // Compares date parts only, against the local clock, so an entry due today is not
            // overdue; the answer changes when the day turns.
            get { if (_dtLancamento.Date < DateTime.Now.Date) { return true; } else { return false; } }
        }

        /// <summary>
        /// Snapshot of ParcelaVencida written by PreencheLancamentoVencido; unlike ParcelaVencida
        /// it keeps its value until set again.
        /// </summary>
        bool _inLancamentoVencido;

        [NoAutoDataLayerFill]
        public bool inLancamentoVencido { get { return _inLancamentoVencido; } set { _inLancamentoVencido = value; } }


        [NoAutoDataLayerFill]
        public string dsSituacaoParcela
        {
            get { if (ParcelaVencida == false) { return "A vencer"; } else { return "Vencida"; } }
        }

        decimal _vlValorLancamento = decimal.MinValue;
        public decimal vlValorLancamento { get { return _vlValorLancamento; } set { _vlValorLancamento = value; } }

        /// <summary>
        /// Net amount; while it stays at decimal.MinValue, vlValorLiquidoNaoNulo falls back to
        /// vlValorLancamento.
        /// </summary>
        decimal _vlValorLiquido = decimal.MinValue;
        public decimal vlValorLiquido { get { return _vlValorLiquido; } set { _vlValorLiquido = value; } }

        FrequenciaLancamento _nrFrequencia = FrequenciaLancamento.None;
        public FrequenciaLancamento nrFrequencia { get { return _nrFrequencia; } set { _nrFrequencia = value; } }

        int _nrSerieAtual = int.MinValue;
        public int nrSerieAtual { get { return _nrSerieAtual; } set { _nrSerieAtual = value; } }

        bool _inLancamentoPrevisto = false;
        public bool inLancamentoPrevisto { get { return _inLancamentoPrevisto; } set { _inLancamentoPrevisto = value; } }

        int _cdEscritorio = int.MinValue;
        public int cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }

        bool _inPago = false;
        public bool inPago { get { return _inPago; } set { _inPago = value; } }

        /// <summary>
        /// Also serves as the payment date: dtPagamentoText prints it as dd/MM/yyyy when inPago is
        /// true and an empty string otherwise.
        /// </summary>
        DateTime _dtInclusaoRegistro = DateTime.MinValue;
        public DateTime dtInclusaoRegistro
        {
            get { return _dtInclusaoRegistro;}
            set
            {
                _dtInclusaoRegistro = value;
            }
        }

        
        int _cdUsuarioAutor = int.MinValue;
        public int cdUsuarioAutor { get { return _cdUsuarioAutor; } set { _cdUsuarioAutor = value; } }

        AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.None;
        public AprovacaoLancamentoFinanceiro nrAprovacao { get { return _nrAprovacao; } set { _nrAprovacao = value; } }

        /// <summary>
        /// Filled from MCliente.dsNome through the left join on cdCliente declared on the class.
        /// </summary>
        string _dsNomeCliente = null;
        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente { get { return _dsNomeCliente; } set { _dsNomeCliente = value; } }


        string _dsNomeClienteAjustado = null;
        [DataReference(typeof(MMONFechamentoCliente), "ClienteSacadoAjustado")]
        public string dsNomeClienteAjustado { get { return _dsNomeClienteAjustado; } set { _dsNomeClienteAjustado = value; } }


        int _cdCliente = int.MinValue;
        public int cdCliente { get { return _cdCliente; } set { _cdCliente = value; } }

        bool _inCobrarDoCliente = false;
        public bool inCobrarDoCliente { get { return _inCobrarDoCliente; } set { _inCobrarDoCliente = value; } }

        FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
        public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento { get { return _nrFormaPagamento; } set { _nrFormaPagamento = value; } }

        [NoAutoDataLayerFill]
        public string nrFormaPagamentoText
        {
            get { return BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), nrFormaPagamento.ToString()); }
        }

        int _cdFechamentoCliente = int.MinValue;
        public int cdFechamentoCliente { get { return _cdFechamentoCliente; } set { _cdFechamentoCliente = value; } }

        string _nrNossoNumeroBoleto = null;
        public string nrNossoNumeroBoleto { get { return _nrNossoNumeroBoleto; } set { _nrNossoNumeroBoleto = value; } }

        bool _inBoletoEmitido = false;
        public bool inBoletoEmitido { get { return _inBoletoEmitido; } set { _inBoletoEmitido = value; } }

        int _cdParametrizacaoBoleto = int.MinValue;
        public int cdParametrizacaoBoleto { get { return _cdParametrizacaoBoleto; } set { _cdParametrizacaoBoleto = value; } }

        int _nrNumeroParcela = int.MinValue;
        public int nrNumeroParcela { get { return _nrNumeroParcela; } set { _nrNumeroParcela = value; } }


        int _nrVersao = 1;
        public int nrVersao { get { return _nrVersao; } set { _nrVersao = value; } }


        int _nrSequencialDaNotaDeHonorarios = int.MinValue;
        [DataReference(typeof(MMONFechamentoCliente), "nrSequencialDaNotaDeHonorarios")]
        public int nrSequencialDaNotaDeHonorarios { get { return _nrSequencialDaNotaDeHonorarios; } set { _nrSequencialDaNotaDeHonorarios = value; } }
        

        [NoAutoDataLayerFill]
        public string NumeroParcela
        {
            get { return ("Parcela " + nrNumeroParcela.ToString()); }
        }

        [NoAutoDataLayerFill]
        public string dsValorLancamento
        {
            // Grouping separator and two decimals, both following the current culture; 1234.5
            // shows as R$1.234,50 under pt-BR.
            get { return "R$" + vlValorLancamento.ToString("#,##0.00"); }
        }

        [NoAutoDataLayerFill]
        public string dsValorLancamentoFaturado
        {
            get
            {

                // The prefix is the currency name translated against the MoedaSigla list, and the
                // amount is vlValorNaMoedaFaturada, so a computed billed-currency value appears
                // when none was stored.
                return string.Format("{0}{1:n}", BindListObject.Translate(typeof(MoedaSigla), this.nrMoeda.ToString()), vlValorNaMoedaFaturada);
            }
        }

        bool _Selecionado;
        [NoAutoDataLayerFill]
        public bool Selecionado { get { return _Selecionado; } set { _Selecionado = value; } }


        [NoAutoDataLayerFill]
        public string inPagoText
        {
            get 
            { 
                if (_inPago == false)
                {
                    return "Em aberto";
                }
                else
                {
                    return "Pago";
                }
            }
        }

        [NoAutoDataLayerFill]
        public string dtPagamentoText
        {
            get
            {
                if (_inPago == false)
                {
                    return "";
                }
                else
                {
                    return _dtInclusaoRegistro.ToString("dd/MM/yyyy");
                }
            }
        }

        string _dsParametrizacaoBoleto;
        [NoAutoDataLayerFill]
        public string dsParametrizacaoBoleto { get { return _dsParametrizacaoBoleto; } set { _dsParametrizacaoBoleto = value; } }

        string _dsCpfCnpj;
        [DataReference(typeof(MCliente), "dsCPFCNPJ")]
        public string dsCpfCnpj { get { return _dsCpfCnpj; } set { _dsCpfCnpj = value; } }

        string _dsCpfCnpjAjustado;
        [DataReference(typeof(MMONFechamentoCliente), "CNPJCPFAjustado")]
        public string dsCpfCnpjAjustado { get { return _dsCpfCnpjAjustado; } set { _dsCpfCnpjAjustado = value; } }

        string _dsEnderecoAjustado = null;
        [DataReference(typeof(MMONFechamentoCliente), "EnderecoAjustado")]
        public string dsEnderecoAjustado { get { return _dsEnderecoAjustado; } set { _dsEnderecoAjustado = value; } }

        [NoAutoDataLayerFill]
        public string dsCPFCNPJFormatadoComTipo
        {
            get
            {
                if (this._dsCpfCnpj != null)
                {
                    if (this._dsCpfCnpj.Length != 11)
                    {
                        return "CNPJ: " + FormatDataHelper.FormataCNPJ(this._dsCpfCnpj);
                    }
                    else
                    {
                        return "CPF: " + FormatDataHelper.FormataCPF(this._dsCpfCnpj);
                    }
                }

                return null; 
            }
        }

        [NoAutoDataLayerFill]
        public string dsCPFCNPJAjustadoFormatadoComTipo
        {
            get
            {
                // Prefers the adjusted document from the closing and falls back to
                // dsCPFCNPJFormatadoComTipo only when it is null, so null comes back only when
                // both are null.
                if (this._dsCpfCnpjAjustado != null)
                {
                    if (this._dsCpfCnpjAjustado.Length != 11)
                    {
                        return "CNPJ: " + FormatDataHelper.FormataCNPJ(this._dsCpfCnpjAjustado);
                    }
                    else
                    {
                        return "CPF: " + FormatDataHelper.FormataCPF(this._dsCpfCnpjAjustado);
                    }
                }

                return dsCPFCNPJFormatadoComTipo;
            }
        }

        [NoAutoDataLayerFill]
        public string dsCPFCNPJFormatado
        {
            get
            {
                // Same adjusted-then-plain order and 11-character rule as
                // dsCPFCNPJAjustadoFormatadoComTipo, without the CPF/CNPJ prefix.
                if (_dsCpfCnpjAjustado != null)
                {
                    if (_dsCpfCnpjAjustado.Length != 11)
                    {
                        return FormatDataHelper.FormataCNPJ(this._dsCpfCnpjAjustado);
                    }
                    else
                    {
                        return FormatDataHelper.FormataCPF(this._dsCpfCnpjAjustado);
                    }
                }

                if (this._dsCpfCnpj != null)
                {
                    if (this._dsCpfCnpj.Length != 11)
                    {
                        return FormatDataHelper.FormataCNPJ(this._dsCpfCnpj);
                    }
                    else
                    {
                        return FormatDataHelper.FormataCPF(this._dsCpfCnpj);
                    }
                }

                return null; 
            }
        }

        /// <summary>
        /// vlValorNaMoedaFaturada divides vlValorLancamento by this rate, and vlValorLiquidoEmReais
        /// multiplies the net by it; it stays at MinValue while no rate is known.
        /// </summary>
        decimal _vlTaxaCambio = decimal.MinValue;
        public decimal vlTaxaCambio { get { return _vlTaxaCambio; } set { _vlTaxaCambio = value; } }

        /// <summary>
        /// Starts at Moeda.Real, so no conversion applies until another currency is set.
        /// </summary>
        Moeda _nrMoeda = Moeda.Real;
        public Moeda nrMoeda { get { return _nrMoeda; } set { _nrMoeda = value; } }

        decimal _vlValorLancamentoPago = decimal.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago), "vlValorLancamentoPago")]
        public decimal vlValorLancamentoPago { get { return _vlValorLancamentoPago; } set { _vlValorLancamentoPago = value; } }

        /// <summary>
        /// Id of the entry generated from this one; AgruparPagamentosAMenor follows it link by
        /// link, and MinValue ends a chain.
        /// </summary>
        int _cdLancamentoFinanceiroGerado = int.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago), "cdLancamentoFinanceiroGerado")]
        public int cdLancamentoFinanceiroGerado { get { return _cdLancamentoFinanceiroGerado; } set { _cdLancamentoFinanceiroGerado = value; } }

        decimal _vlValorNovoLancamento = decimal.MinValue;
        [DataReference(typeof(MMONLancamentoFinanceiro2ASerPago2), "vlValorNovoLancamento")]
        public decimal vlValorNovoLancamento { get { return _vlValorNovoLancamento; } set { _vlValorNovoLancamento = value; } }

        [XmlIgnore]
        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoNaoNulo
        {
            get
            {
                // Returns the net when set, else the gross amount.
                if (vlValorLiquido != decimal.MinValue)
                    return vlValorLiquido;
                else
                    return vlValorLancamento;
            }
            set 
            {
                // The setter writes the net field directly, so setting decimal.MinValue makes the
                // getter show the gross amount again.
                vlValorLiquido = value;
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoEmReais
        {
            get
            {
                // A parcel tied to a closing, like one in Real or None, returns its net
                // unconverted; otherwise the net is multiplied by the rate, e.g. net 100 at rate
                // 5.2 gives 520, with a missing rate counted as 1.
                if (cdFechamentoCliente != int.MinValue)
                {
                    return vlValorLiquidoNaoNulo;
                }
                if (_nrMoeda == Moeda.None || _nrMoeda == Moeda.Real)
                {
                    return vlValorLiquidoNaoNulo;
                }
                return (vlValorLiquidoNaoNulo * (vlTaxaCambio == decimal.MinValue ? 1.0M : vlTaxaCambio));
            }
        }

        decimal _vlValorNaMoedaFaturada = decimal.MinValue;
        [NoAutoDataLayerFill]
        public decimal vlValorNaMoedaFaturada
        {
            get
            {
                // A stored value always wins. If unset and in Real, the result is the gross
                // amount. If unset in any other currency, None included, with a positive rate, the
                // gross is divided by the rate, e.g. 520 / 5.2 = 100. Unset with a zero, negative
                // or missing rate returns decimal.MinValue.
                if (_vlValorNaMoedaFaturada == decimal.MinValue && _nrMoeda == Moeda.Real)
                {
                    return this.vlValorLancamento;
                }
                if (_vlValorNaMoedaFaturada == decimal.MinValue && _nrMoeda != Moeda.Real)
                {
                    if (this.vlTaxaCambio > 0)
                    {
                        return decimal.Divide(this.vlValorLancamento, this.vlTaxaCambio);
                    }
                }
                return _vlValorNaMoedaFaturada;
            }
            set
            {
                _vlValorNaMoedaFaturada = value;
            }
        }

        decimal _vlValorLiquidoNaMoedaFaturada = decimal.MinValue;
        [NoAutoDataLayerFill]
        public decimal vlValorLiquidoNaMoedaFaturada
        {
            get
            {
                // Same order as vlValorNaMoedaFaturada, applied to the net: unset and Real returns
                // vlValorLiquido as is, which may itself be MinValue; the division runs only with
                // a positive rate and a set net.
                if (_vlValorLiquidoNaMoedaFaturada == decimal.MinValue && _nrMoeda == Moeda.Real)
                {
                    return this.vlValorLiquido;
                }
                if (_vlValorLiquidoNaMoedaFaturada == decimal.MinValue && _nrMoeda != Moeda.Real && this.vlTaxaCambio > 0 && this.vlValorLiquido != decimal.MinValue)
                {
                    return decimal.Divide(this.vlValorLiquido, this.vlTaxaCambio);
                }
                else if (_vlValorLiquidoNaMoedaFaturada == decimal.MinValue && _nrMoeda != Moeda.Real)
                {
                    // For a foreign currency with no explicit value and no rate (or no net amount),
                    // the net amount is returned as already in that currency.
                    return this.vlValorLiquido;
                }
                return _vlValorLiquidoNaMoedaFaturada;
            }
            set
            {
                _vlValorLiquidoNaMoedaFaturada = value;
            }
        }

        [NoAutoDataLayerFill]
        public string dsValorLiquidoNaMoedaFaturada
        {
            get
            {

                return string.Format("{0}{1:n}", BindListObject.Translate(typeof(MoedaSigla), this.nrMoeda.ToString()), vlValorLiquidoNaMoedaFaturada);
            }
        }

        [NoAutoDataLayerFill]
        public string nrMoedaText
        {
            get { return BindListObject.Translate(typeof(Moeda), this._nrMoeda.ToString()); }
        }

        /// <summary>
        /// Names only the joined type, without the column name the other DataReference properties
        /// give.
        /// </summary>
        TipoDeFechamento _nrTipoDeFechamento = TipoDeFechamento.None;
        [DataReference(typeof(MMONFechamentoCliente))]
        public TipoDeFechamento nrTipoDeFechamento { get { return _nrTipoDeFechamento; } set { _nrTipoDeFechamento = value; } }

        /// <summary>
        /// Starts at 0 rather than MinValue. MMONParcelaFatura2 declares a property of the same
        /// name with its own field; code typed as MMONParcelaFatura2, like AgruparPagamentosAMenor,
        /// writes that one, while reads through a MMONParcelaFatura reference see this field.
        /// </summary>
        decimal _vlValorMultaJurosDesconto;

        [NoAutoDataLayerFill]
        public decimal vlValorMultaJurosDesconto
        {
            get { return _vlValorMultaJurosDesconto; }
            set { _vlValorMultaJurosDesconto = value; }
        }

        /// <summary>
        /// Null or empty input returns at once; otherwise each element's flag takes today's
        /// ParcelaVencida, so every element must be non-null.
        /// </summary>
        public static void PreencheLancamentoVencido(MMONParcelaFatura[] parcelas)
        {
            if (parcelas == null || parcelas.Length == 0)
            {
                return;
            }

            for (int i = 0; i < parcelas.Length; i++)
            {
                parcelas[i].inLancamentoVencido = parcelas[i].ParcelaVencida;
            }
        }

        public object Clone()
        {
            // MemberwiseClone keeps the runtime type, so cloning a MMONParcelaFatura2 yields a
            // MMONParcelaFatura2 whose ParcelaAMenor reference is shared, not copied.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Works on the MMONParcelaFatura2 array BaseToChild returns and keeps only parcels whose
        /// id is no parcel's cdLancamentoFinanceiroGerado. For each kept parcel that has a first
        /// link and a matching lancamentosAMenor entry, it walks the chain, summing nets and
        /// adjustments and setting the balance and ParcelaAMenor. It returns the kept parcels in
        /// the order of that array.
        /// </summary>
        public static MMONParcelaFatura2[] AgruparPagamentosAMenor(MMONParcelaFatura[] parcelas, MMONLancamentoFinanceiro2ASerPago[] lancamentosAMenor, decimal taxaCambio)
        {
            // Cria uma tabela HASH para identificar a parcela aberta à qual um
            // determinado lançamento a menor pertence
            Hashtable parcelasHash = new Hashtable();

            // Cria uma ArrayList para receber o retorno do método
            ArrayList parcelasRetorno = new ArrayList();		

            // Gera um objeto de melhor apresentação no datagrid
            MMONParcelaFatura2[] _parcelas = (MMONParcelaFatura2[])MessageHelper.BaseToChild(parcelas, typeof(MMONParcelaFatura2));
            
            // Cria indices em cima das parcelas
            MessageHelper.MessageIdsCollection parcelasGerados = new MessageHelper.MessageIdsCollection(parcelas, "cdLancamentoFinanceiroGerado");
            // Lookup by cdLancamentoFinanceiro moves from a link to the entry it generated; lookup
            // by cdLancamentoFinanceiroGerado tells whether a parcel was itself generated.
            MessageHelper.MessageIdsCollection parcelasOriginais = new MessageHelper.MessageIdsCollection(parcelas, "cdLancamentoFinanceiro");

            // Cria indices em cima dos pagamentos a menor
            MessageHelper.MessageIdsCollection aMenor = new MessageHelper.MessageIdsCollection(lancamentosAMenor, "cdLancamentoFinanceiroGerado");

            // Cria uma hash para controlar quais pagamentos a menor foram utilizados para cálculo do desconto por parcela
            // Quando uma parcela tem mais de um pagamento a menor, o desconto é calculado através da soma de todos os descontos desse processo
            Hashtable jaUtilizados = new Hashtable();

            // Parcela única em aberto: não há pagamentos a menor a agrupar
            if (_parcelas.Length == 1 && !_parcelas[0].inPago)
            {
                // One unpaid parcel skips chain handling: no adjustment, and the whole
                // billed-currency amount is owed. A single paid parcel goes through the loop
                // instead.
                _parcelas[0].vlValorMultaJurosDesconto = 0;
                _parcelas[0].vlSaldoDevedor = _parcelas[0].vlValorNaMoedaFaturada;
                return new MMONParcelaFatura2[] { _parcelas[0] };
            }

            for (int i = 0; i < _parcelas.Length; i++)
            {
                // Considera apenas as parcelas originais, isto é, as que não foram geradas por um pagamento a menor
                if (parcelasGerados.GetFirst(_parcelas[i].cdLancamentoFinanceiro) == null)
                {
                    parcelasHash[_parcelas[i].cdLancamentoFinanceiro] = _parcelas[i];

                    // Pega o primeiro pagamento a menor dessa parcela
                    MMONParcelaFatura _parcelaAMenor = 
                        _parcelas[i].cdLancamentoFinanceiroGerado == int.MinValue ? null 
                        : (MMONParcelaFatura)parcelasOriginais.GetFirst(_parcelas[i].cdLancamentoFinanceiroGerado);

                    MMONLancamentoFinanceiro2ASerPago _lancamentoAMenor = null;
                    if (_parcelaAMenor != null)
                    {
                        // The entry whose cdLancamentoFinanceiroGerado equals the first link's id;
                        // without one the parcel is returned with no chain totals, even though a
                        // link exists.
                        _lancamentoAMenor = (MMONLancamentoFinanceiro2ASerPago)aMenor.GetFirst(_parcelas[i].cdLancamentoFinanceiroGerado);
                        if (_lancamentoAMenor != null)
                        {
                            _parcelas[i].vlValorMultaJurosDesconto = 0;
                            _parcelas[i].vlSaldoDevedor = 0;

                            // The sum starts with the original parcel's own billed-currency net,
                            // passed through ZeroIfMinValue; each link's net is added only when
                            // set.
                            decimal valorLiquidoAMenor = _parcelas[i].vlValorLiquidoNaMoedaFaturada.ZeroIfMinValue();
                            do
                            {
                                _parcelas[i].ParcelaAMenor = _parcelaAMenor;
                                // Overwritten on every pass, so after the loop the balance is the
                                // last link's billed-currency amount, less that link's net when it
                                // is paid.
                                _parcelas[i].vlSaldoDevedor = _parcelaAMenor.vlValorNaMoedaFaturada;

                                if (_parcelaAMenor.vlValorLiquidoNaMoedaFaturada != decimal.MinValue)
                                {
                                    valorLiquidoAMenor += _parcelaAMenor.vlValorLiquidoNaMoedaFaturada;
                                }

                                // Net adjustment of one partial payment, for example fine 10 +
                                // interest 5 + adjustment 0 - discount 3 = 12; unset amounts count
                                // as zero.
                                decimal _valorMultaJurosDesconto = _lancamentoAMenor.vlValorJurosMultaDesconto;
                                
                                // Converted with the taxaCambio argument, not the parcel's
                                // vlTaxaCambio, and only for currencies other than None and Real,
                                // e.g. 12 at rate 4 adds 3.
                                if ((_parcelas[i].nrMoeda != Moeda.None && _parcelas[i].nrMoeda != Moeda.Real) && taxaCambio != decimal.MinValue)
                                {
                                    _parcelas[i].vlValorMultaJurosDesconto += decimal.Divide(_valorMultaJurosDesconto, taxaCambio);
                                }
                                else
                                {
                                    _parcelas[i].vlValorMultaJurosDesconto += _valorMultaJurosDesconto;
                                }

                                jaUtilizados[_lancamentoAMenor.cdLancamentoFinanceiroGerado] = _lancamentoAMenor;

                                // Captured before _parcelaAMenor moves on, because the
                                // end-of-chain branch needs the previous link's id, paid flag and
                                // net.
                                int _guardacdLancamentoFinanceiro = _parcelaAMenor.cdLancamentoFinanceiroGerado;

                                bool _guardainPago = _parcelaAMenor.inPago;

                                decimal _guardavlValorLiquidoNaMoedaFaturada = _parcelaAMenor.vlValorLiquidoNaMoedaFaturada;

                                // The next link is the parcel whose id equals the current link's
                                // generated id; a MinValue generated id ends the chain.
                                _parcelaAMenor = _parcelaAMenor.cdLancamentoFinanceiroGerado != int.MinValue ?
                                    (MMONParcelaFatura)parcelasOriginais.GetFirst(_parcelaAMenor.cdLancamentoFinanceiroGerado) : null;

                                if (_parcelaAMenor != null && _parcelaAMenor.cdLancamentoFinanceiroGerado != int.MinValue)
                                {
                                    // A link that generates further entries: its entry is the one
                                    // whose cdLancamentoFinanceiroGerado equals this link's own
                                    // id.
                                    _lancamentoAMenor = (MMONLancamentoFinanceiro2ASerPago)aMenor.GetFirst(_parcelaAMenor.cdLancamentoFinanceiro);
                                }
                                else if (_parcelaAMenor != null && _parcelaAMenor.cdLancamentoFinanceiro != int.MinValue && _guardacdLancamentoFinanceiro == _parcelaAMenor.cdLancamentoFinanceiro)
                                {
                                    // The final link, which generates nothing: its entry is still
                                    // looked up so the loop runs once more for it.
                                    _lancamentoAMenor = (MMONLancamentoFinanceiro2ASerPago)aMenor.GetFirst(_guardacdLancamentoFinanceiro);
                                }
                                else
                                {
                                    // Se o registro anterior estiver pago, seu valor líquido é abatido do saldo devedor final
                                    if (_guardainPago)
                                    {
                                        // Example: original net 600 with link 11, and link 11
                                        // billed at 400, net 400, paid, generating nothing. The
                                        // pass sets the balance to 400 and the net sum to 1000,
                                        // then here the balance becomes 400 - 400 = 0.
                                        _parcelas[i].vlSaldoDevedor -= _guardavlValorLiquidoNaMoedaFaturada;
                                    }
                                    // após este ponto acabam os registros com a mesma série, por tanto zera as variáveis
                                    _lancamentoAMenor = null;
                                }
                            }
                            while (_parcelaAMenor != null);

                            // The net amount becomes the sum of the chain's nets, already in the
                            // billed currency, so it is kept as the net-in-billed-currency too.
                            _parcelas[i].vlValorLancamentoPago = valorLiquidoAMenor;
                            _parcelas[i].vlValorLiquido = valorLiquidoAMenor;
                            _parcelas[i].vlValorLiquidoNaMoedaFaturada = valorLiquidoAMenor;
                        }
                    }

                    // Adiciona a parcela original ao array de retorno
                    parcelasRetorno.Add(_parcelas[i]);
                }
            }

            // ToArray with the element type builds a real MMONParcelaFatura2[], which is what
            // makes the cast valid.
            return (MMONParcelaFatura2[])parcelasRetorno.ToArray(typeof(MMONParcelaFatura2));
        }

        public class SortByAsc_NrParcelaData : IComparer
        {
            public int Compare(object x, object y)
            {
                // Ascending by nrNumeroParcela, ties broken by dtLancamento; unset numbers
                // (int.MinValue) come first, and any element that is not a MMONParcelaFatura
                // throws InvalidCastException.
                int _result = ((MMONParcelaFatura)x).nrNumeroParcela.CompareTo(((MMONParcelaFatura)y).nrNumeroParcela);

                if (_result == 0)
                {
                    return ((MMONParcelaFatura)x).dtLancamento.CompareTo(((MMONParcelaFatura)y).dtLancamento);
                }

                return _result;
            }
        }

        public static void SortBy_NrParcelaData(MMONParcelaFatura[] parcelas)
        {
            // Sorts the caller's array in place; Array.Sort is not stable, so parcels equal on
            // both keys can end up in any order.
            Array.Sort(parcelas, new SortByAsc_NrParcelaData());
        }
    }
}
