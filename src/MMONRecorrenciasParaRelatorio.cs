/*
 * Holds one flat record of text and amount fields, each mapped by ColumnAttributes to a column
 * name and, for most, by XmlElement to an XML element name. Members marked NoAutoDataLayerFill
 * carry nested data such as allocations, exceptions and a linked MMONLancamentoFinanceiroSimples.
 * Three string properties, dsMesAnoCompetencia, NumeroLancamento and DataDeVencimento, are rebuilt
 * on every read from dtLancamento or nrNroLancamento. Those two fields must therefore be set
 * before the record is read or serialized, and values given to the three setters do not survive
 * the next read. Clone makes a shallow copy.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.LawOffice.Messages.Attributes;
    using TORMETO.LawOffice.Messages.Modulo.FIN;
    using System;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType gives the serialized type the name itens; properties without XmlElement serialize
    /// under their own property names.
    /// </summary>
    [XmlType(TypeName="itens"), Serializable]
    public class MMONRecorrenciasParaRelatorio : IMONLancamentoIndividual, TORMETO.Framework.IMessage, IMONLancamentoRecorrente, ICloneable
    {
        /// <summary>
        /// The three enum fields start at their None member, so unset enum state differs from any
        /// real value.
        /// </summary>
        private FrequenciaLancamento _nrFrequencia = FrequenciaLancamento.None;
        private AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.None;
        private AprovacaoSerieLancamentos _nrAprovacaoSerie = AprovacaoSerieLancamentos.None;
        private int _nrNroLancamento;
        private string _dsLocalDespesa;
        private string _dsDataEfetivacao;
        private string _dsPago;
        private string _dsDataInclusaoRegistro;
        private string _dsDataDespesa;
        private string _dsMesAnoCompetencia;
        private int _cdFornecedor;
        private string _dsFornecedor;
        private int _cdCategoria;
        private string _dsCategoria;
        private string _dsSubCategoria;
        /// <summary>
        /// Amount fields start at decimal 0, so an unset amount cannot be told apart from a real
        /// zero.
        /// </summary>
        private decimal _vlDespesaOriginal;
        private decimal _vlDespesaRateada;
        private decimal _vlDespesaFaturada;
        private string _dsCliente;
        private string _dsContrato;
        private string _dsCaso;
        private string _dsLançador;
        private string _dsDescricao;
        private string _nrNroDocumento;
        private string _dsAprovador;
        private bool _inPago;
        private string _dsReembolsavel;
        private string _dsCentroDeCusto;
        private string _dsFuncionarioFavorecido;
        private string _dsFormadePagamento;
        private string _dsContaFinanceira;
        private decimal _vlDesconto;
        private decimal _vlValorMulta;
        private decimal _vlValorJuros;
        private decimal _vlImpostosRetidos;
        private decimal _vlDespesaLiquido;
        private decimal _vlAlocacaoDespesa;
        /// <summary>
        /// Feeds dsMesAnoCompetencia and DataDeVencimento; left at its default DateTime.MinValue,
        /// those read "01/1" and "01/01/0001".
        /// </summary>
        private DateTime _dtLancamento;
        private string _dataDeVencimento;
        private string _numeroLancamento;
        private int _cdCategoriaLancamento;
        private MFINLancamentoFinanceiroAlocacao[] _AlocacoesCentroCusto;
        private int[] _nrSeriesFiltrados;
        private bool _nrSeriesFiltradosDevemSumir;

        /// <summary>
        /// MemberwiseClone copies field values only. The clone shares the same
        /// AlocacoesCentroCusto, Excecoes and nrSeriesFiltrados arrays and the same
        /// LancamentoRecorrente object, so changing an element through one instance shows in the
        /// other; replacing a whole array or object on one instance does not.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Marked NoAutoDataLayerFill and has no column mapping; without XmlElement it serializes
        /// under its own name.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdCategoriaLancamento
        {
            get
            {
                return this._cdCategoriaLancamento;
            }
            set
            {
                this._cdCategoriaLancamento = value;
            }
        }

        /// <summary>
        /// Null until assigned; Clone shares it rather than copying it.
        /// </summary>
        [NoAutoDataLayerFill]
        public MFINLancamentoFinanceiroAlocacao[] AlocacoesCentroCusto
        {
            get
            {
                return this._AlocacoesCentroCusto;
            }
            set
            {
                this._AlocacoesCentroCusto = value;
            }
        }

        /// <summary>
        /// Here the XML element and the column share the name Caso, as they do for most text
        /// fields; the exceptions are noted where they occur.
        /// </summary>
        [ColumnAttributes("Caso", typeof(string), false), XmlElement("Caso")]
        public string dsCaso
        {
            get
            {
                return this._dsCaso;
            }
            set
            {
                this._dsCaso = value;
            }
        }

        [XmlElement("Cliente"), ColumnAttributes("Cliente", typeof(string), false)]
        public string dsCliente
        {
            get
            {
                return this._dsCliente;
            }
            set
            {
                this._dsCliente = value;
            }
        }

        [ColumnAttributes("CentroDeCusto", typeof(string), false), XmlElement("CentroDeCusto")]
        public string dsCentroDeCusto
        {
            get
            {
                return this._dsCentroDeCusto;
            }
            set
            {
                this._dsCentroDeCusto = value;
            }
        }

        [XmlElement("Contrato"), ColumnAttributes("Contrato", typeof(string), false)]
        public string dsContrato
        {
            get
            {
                return this._dsContrato;
            }
            set
            {
                this._dsContrato = value;
            }
        }

        /// <summary>
        /// The XML element Descrição and the column Descricao differ in their accented letters, so
        /// renaming one does not rename the other.
        /// </summary>
        [XmlElement("Descrição"), ColumnAttributes("Descricao", typeof(string), false)]
        public string dsDescricao
        {
            get
            {
                return this._dsDescricao;
            }
            set
            {
                this._dsDescricao = value;
            }
        }

        [ColumnAttributes("Fornecedor", typeof(string), false), XmlElement("Fornecedor")]
        public string dsFornecedor
        {
            get
            {
                return this._dsFornecedor;
            }
            set
            {
                this._dsFornecedor = value;
            }
        }

        [ColumnAttributes("FuncionarioFavorecido", typeof(string), false), XmlElement("FuncionarioFavorecido")]
        public string dsFuncionarioFavorecido
        {
            get
            {
                return this._dsFuncionarioFavorecido;
            }
            set
            {
                this._dsFuncionarioFavorecido = value;
            }
        }

        /// <summary>
        /// The property, its XML element and its column all contain ç, so readers of the XML or the
        /// column must accept that character.
        /// </summary>
        [ColumnAttributes("Lançador", typeof(string), false), XmlElement("Lançador")]
        public string dsLançador
        {
            get
            {
                return this._dsLançador;
            }
            set
            {
                this._dsLançador = value;
            }
        }

        [XmlElement("Aprovador"), ColumnAttributes("Aprovador", typeof(string), false)]
        public string dsAprovador
        {
            get
            {
                return this._dsAprovador;
            }
            set
            {
                this._dsAprovador = value;
            }
        }

        [ColumnAttributes("LocalDespesa", typeof(string), false), XmlElement("LocalDespesa")]
        public string dsLocalDespesa
        {
            get
            {
                return this._dsLocalDespesa;
            }
            set
            {
                this._dsLocalDespesa = value;
            }
        }

        /// <summary>
        /// The getter ignores any stored value: it writes the month and year of dtLancamento into
        /// the field and returns them, with the month padded by "0#" and the year unpadded. Month 3
        /// of year 2021 gives "03/2021", month 11 gives "11/2021", and an unset dtLancamento gives
        /// "01/1". A value set here, for example by XML deserialization, lasts only until the next
        /// read.
        /// </summary>
        [XmlElement("MesAnoCompetencia"), NoAutoDataLayerFill]
        public string dsMesAnoCompetencia
        {
            get
            {
                this._dsMesAnoCompetencia = this._dtLancamento.Month.ToString("0#") + "/" + this._dtLancamento.Year.ToString();
                this._dsMesAnoCompetencia = this._dsMesAnoCompetencia.ToString();
                return this._dsMesAnoCompetencia;
            }
            set
            {
                this._dsMesAnoCompetencia = value;
            }
        }

        [XmlElement("NroDocumento"), ColumnAttributes("NroDocumento", typeof(string), false)]
        public string nrNroDocumento
        {
            get
            {
                return this._nrNroDocumento;
            }
            set
            {
                this._nrNroDocumento = value;
            }
        }

        /// <summary>
        /// Source of NumeroLancamento, which adds a prefix to this number on each read.
        /// </summary>
        [ColumnAttributes("NroLancamento", typeof(int), false), XmlElement("NroLancamento")]
        public int nrNroLancamento
        {
            get
            {
                return this._nrNroLancamento;
            }
            set
            {
                this._nrNroLancamento = value;
            }
        }

        /// <summary>
        /// The getter rebuilds the text from nrNroLancamento each time and overwrites the field: 42
        /// reads as "Nr: 42" and an unset number as "Nr: 0". A value set here is replaced on the
        /// next read.
        /// </summary>
        [XmlElement("NumeroLancamento"), NoAutoDataLayerFill]
        public string NumeroLancamento
        {
            get
            {
                this._numeroLancamento = "Nr: " + this._nrNroLancamento.ToString();
                return this._numeroLancamento;
            }
            set
            {
                this._numeroLancamento = value;
            }
        }

        [NoAutoDataLayerFill]
        public int[] nrSeriesFiltrados
        {
            get
            {
                return this._nrSeriesFiltrados;
            }
        }

        [NoAutoDataLayerFill]
        public bool nrSeriesFiltradosDevemSumir
        {
            get
            {
                return this._nrSeriesFiltradosDevemSumir;
            }
        }

        [ColumnAttributes("Reembolsavel", typeof(string), false), XmlElement("Reembolsavel")]
        public string dsReembolsavel
        {
            get
            {
                return this._dsReembolsavel;
            }
            set
            {
                this._dsReembolsavel = value;
            }
        }

        /// <summary>
        /// Held as a string even though its XML element and column are both named dtEfetivacao; the
        /// class does no date parsing or formatting on it.
        /// </summary>
        [XmlElement("dtEfetivacao"), ColumnAttributes("dtEfetivacao", typeof(string), false)]
        public string dsDataEfetivacao
        {
            get
            {
                return this._dsDataEfetivacao;
            }
            set
            {
                this._dsDataEfetivacao = value;
            }
        }

        [XmlElement("dtInclusaoRegistro"), ColumnAttributes("dtInclusaoRegistro", typeof(string), false)]
        public string dsDataInclusaoRegistro
        {
            get
            {
                return this._dsDataInclusaoRegistro;
            }
            set
            {
                this._dsDataInclusaoRegistro = value;
            }
        }

        /// <summary>
        /// The XML element DataDespesa and the column dtDespesa differ, so the XML and the table
        /// name this value differently.
        /// </summary>
        [XmlElement("DataDespesa"), ColumnAttributes("dtDespesa", typeof(int), false)]
        public string dsDataDespesa
        {
            get
            {
                return this._dsDataDespesa;
            }
            set
            {
                this._dsDataDespesa = value;
            }
        }

        /// <summary>
        /// Text counterpart of inPago; the two are set independently and the class does not keep
        /// them in step.
        /// </summary>
        [XmlElement("Pago"), ColumnAttributes("Pago", typeof(string), false)]
        public string dsPago
        {
            get
            {
                return this._dsPago;
            }
            set
            {
                this._dsPago = value;
            }
        }

        /// <summary>
        /// Auto-property starting at 0; no code here ties it to nrSerieMax or nrSerieAtual.
        /// </summary>
        [NoAutoDataLayerFill]
        public int nrSerie { get; set; }

        /// <summary>
        /// Carries both NoAutoDataLayerFill and a dtLancamento column mapping and has no
        /// XmlElement, so it serializes under its own name. It is the only date held here as
        /// DateTime, and the string dates above are not derived from it.
        /// </summary>
        [NoAutoDataLayerFill, ColumnAttributes("dtLancamento", typeof(DateTime), false)]
        public DateTime dtLancamento
        {
            get
            {
                return this._dtLancamento;
            }
            set
            {
                this._dtLancamento = value;
            }
        }

        /// <summary>
        /// The getter formats dtLancamento as dd/MM/yyyy with the invariant culture, so the
        /// separators are slashes on any machine: day 5, month 3, year 2021 reads "05/03/2021".
        /// </summary>
        [NoAutoDataLayerFill]
        public string DataDeVencimento
        {
            get
            {
                return this.dtLancamento.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }
            set
            {
                // The setter ignores its argument and stores the formatted dtLancamento in
                // _dataDeVencimento, which the getter never reads, so assigning this property
                // changes nothing it returns; set dtLancamento instead.
                this._dataDeVencimento = this.dtLancamento.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }
        }

        [NoAutoDataLayerFill]
        public AprovacaoLancamentoFinanceiro nrAprovacao
        {
            get
            {
                return this._nrAprovacao;
            }
            set
            {
                this._nrAprovacao = value;
            }
        }

        [NoAutoDataLayerFill]
        public bool inExcluido { get; set; }

        [ColumnAttributes("Forma_de_Pagamento", typeof(string), false), XmlElement("Forma_de_Pagamento")]
        public string dsFormadePagamento
        {
            get
            {
                return this._dsFormadePagamento;
            }
            set
            {
                this._dsFormadePagamento = value;
            }
        }

        [ColumnAttributes("ContaFinanceira", typeof(string), false), XmlElement("ContaFinanceira")]
        public string dsContaFinanceira
        {
            get
            {
                return this._dsContaFinanceira;
            }
            set
            {
                this._dsContaFinanceira = value;
            }
        }

        /// <summary>
        /// A bool column kept beside the text dsPago; XmlSerializer writes it as true or false.
        /// </summary>
        [ColumnAttributes("inPago", typeof(bool), false), XmlElement("inPago")]
        public bool inPago
        {
            get
            {
                return this._inPago;
            }
            set
            {
                this._inPago = value;
            }
        }

        /// <summary>
        /// The XML element is Desconto while the column keeps the vl prefix, so XML consumers must
        /// look for Desconto.
        /// </summary>
        [ColumnAttributes("vlDesconto", typeof(decimal), false), XmlElement("Desconto")]
        public decimal vlDesconto
        {
            get
            {
                return this._vlDesconto;
            }
            set
            {
                this._vlDesconto = value;
            }
        }

        [XmlElement("ValorMulta"), ColumnAttributes("vlValorMulta", typeof(decimal), false)]
        public decimal vlValorMulta
        {
            get
            {
                return this._vlValorMulta;
            }
            set
            {
                this._vlValorMulta = value;
            }
        }

        [XmlElement("ValorJuros"), ColumnAttributes("vlValorJuros", typeof(decimal), false)]
        public decimal vlValorJuros
        {
            get
            {
                return this._vlValorJuros;
            }
            set
            {
                this._vlValorJuros = value;
            }
        }

        /// <summary>
        /// The XML element TotalImpostosRetidos differs from the column name vlImpostosRetidos.
        /// </summary>
        [ColumnAttributes("vlImpostosRetidos", typeof(decimal), false), XmlElement("TotalImpostosRetidos")]
        public decimal vlImpostosRetidos
        {
            get
            {
                return this._vlImpostosRetidos;
            }
            set
            {
                this._vlImpostosRetidos = value;
            }
        }

        [XmlElement("vlDespesaFaturada"), ColumnAttributes("vlDespesaFaturada", typeof(decimal), false)]
        public decimal vlDespesaFaturada
        {
            get
            {
                return this._vlDespesaFaturada;
            }
            set
            {
                this._vlDespesaFaturada = value;
            }
        }

        [XmlElement("vlDespesaLiquido"), ColumnAttributes("vlDespesaLiquido", typeof(decimal), false)]
        public decimal vlDespesaLiquido
        {
            get
            {
                return this._vlDespesaLiquido;
            }
            set
            {
                this._vlDespesaLiquido = value;
            }
        }

        [XmlElement("vlAlocacaoDespesa"), ColumnAttributes("vlAlocacaoDespesa", typeof(decimal), false)]
        public decimal vlAlocacaoDespesa
        {
            get
            {
                return this._vlAlocacaoDespesa;
            }
            set
            {
                this._vlAlocacaoDespesa = value;
            }
        }

        [ColumnAttributes("vlDespesaOriginal", typeof(decimal), false), XmlElement("vlDespesaOriginal")]
        public decimal vlDespesaOriginal
        {
            get
            {
                return this._vlDespesaOriginal;
            }
            set
            {
                this._vlDespesaOriginal = value;
            }
        }

        [XmlElement("vlDespesaRateada"), ColumnAttributes("vlDespesaRateada", typeof(decimal), false)]
        public decimal vlDespesaRateada
        {
            get
            {
                return this._vlDespesaRateada;
            }
            set
            {
                this._vlDespesaRateada = value;
            }
        }

        /// <summary>
        /// Has no ColumnAttributes, XmlElement or NoAutoDataLayerFill, so it serializes under its
        /// own name.
        /// </summary>
        public decimal vlValorLancamento { get; set; }

        /// <summary>
        /// Null until assigned; Clone shares this reference rather than copying the object.
        /// </summary>
        [NoAutoDataLayerFill]
        public MMONLancamentoFinanceiroSimples LancamentoRecorrente { get; set; }

        [NoAutoDataLayerFill]
        public int cdLancamentoFinanceiro { get; set; }

        /// <summary>
        /// cdCategoria and cdFornecedor are numeric codes kept beside the dsCategoria and
        /// dsFornecedor texts; the class does not derive either one from the other.
        /// </summary>
        [ColumnAttributes("cdCategoria", typeof(int), false), XmlElement("cdCategoria")]
        public int cdCategoria
        {
            get
            {
                return this._cdCategoria;
            }
            set
            {
                this._cdCategoria = value;
            }
        }

        [XmlElement("cdFornecedor"), ColumnAttributes("cdFornecedor", typeof(int), false)]
        public int cdFornecedor
        {
            get
            {
                return this._cdFornecedor;
            }
            set
            {
                this._cdFornecedor = value;
            }
        }

        [ColumnAttributes("Categoria", typeof(string), false), XmlElement("Categoria")]
        public string dsCategoria
        {
            get
            {
                return this._dsCategoria;
            }
            set
            {
                this._dsCategoria = value;
            }
        }

        [ColumnAttributes("SubCategoria", typeof(string), false), XmlElement("SubCategoria")]
        public string dsSubCategoria
        {
            get
            {
                return this._dsSubCategoria;
            }
            set
            {
                this._dsSubCategoria = value;
            }
        }

        /// <summary>
        /// Enum-typed with no XmlElement, so XmlSerializer writes the member name under the element
        /// nrFrequencia; the default is FrequenciaLancamento.None.
        /// </summary>
        [ColumnAttributes("nrFrequencia", typeof(string), false)]
        public FrequenciaLancamento nrFrequencia
        {
            get
            {
                return this._nrFrequencia;
            }
            set
            {
                this._nrFrequencia = value;
            }
        }

        /// <summary>
        /// nrSerieMax and nrSerieAtual are auto-properties that both start at 0; the class applies
        /// no relation between them.
        /// </summary>
        [ColumnAttributes("nrSerieMax", typeof(int), false)]
        public int nrSerieMax { get; set; }

        [ColumnAttributes("nrSerieAtual", typeof(string), false)]
        public int nrSerieAtual { get; set; }

        /// <summary>
        /// Null until assigned; Clone shares the array.
        /// </summary>
        [NoAutoDataLayerFill]
        public MMONExcecaoLancamentoRecorrente[] Excecoes { get; set; }

        /// <summary>
        /// Starts at AprovacaoSerieLancamentos.None and is set independently of nrAprovacao.
        /// </summary>
        [NoAutoDataLayerFill]
        public AprovacaoSerieLancamentos nrAprovacaoSerie
        {
            get
            {
                return this._nrAprovacaoSerie;
            }
            set
            {
                this._nrAprovacaoSerie = value;
            }
        }
    }
}
