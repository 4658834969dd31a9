/*
 * Holds one row of raw billing data: codes, descriptions, dates, flags and amounts, each mapped to
 * a column through ColumnAttributes. Unset numbers and dates carry their type's MinValue, enums
 * carry None and strings null. Most getters return these markers unchanged, but four amount
 * getters report 0 instead. MFATItensAFaturar reads several of these fields to build display text
 * and a period date. Clone and ICloneable.Clone both return a shallow copy, and ToString prints
 * six key fields.
 */
#region

using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Modulo.FIN;

#endregion

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    ///  Mapping View para a View Bruta de Apuração. VFATItensAFaturarBase.
    /// </summary>
    [Serializable]
    public class MFATItensAFaturarBase : TORMETO.Framework.IMessage, ICloneable
    {
        #region Campos Privados
        /// <summary>
        /// Integer codes start at int.MinValue, so a code of 0 can be told apart from one never
        /// set.
        /// </summary>
        private int _cdItensAFaturarBase = int.MinValue;
        private int _cdArea = int.MinValue;
        private int _cdCategoria = int.MinValue;
        private int _cdClassificacao = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _cdContrato = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private int _cdRegraCobranca = int.MinValue;
        private int _cdMoeda = int.MinValue;
        private int _cdTabelaPreco = int.MinValue;
        /// <summary>
        /// Text fields have no initialiser and stay null until set.
        /// </summary>
        private string _dsAssunto;
        private string _dsDescricao;
        private string _dsNomeArea;
        private string _dsNomeCategoria;
        private string _dsNomeClassificacao;
        private string _dsNomeCliente;
        private string _dsNomeFuncionario;
        private string _dsNumeroExterno;
        private string _dsTabelaPreco;
        private string _dsTipoEvento;
        private string _dsTipoRecorrencia;
        private string _dsTipoRegraCobranca;
        private string _dsTipoValorApurado;
        private string _dsTituloContrato;
        private string _dsTituloProcesso;
        /// <summary>
        /// Dates use DateTime.MinValue as the unset marker, and their getters return it unchanged.
        /// </summary>
        private DateTime _dtLancamento = DateTime.MinValue;
        private DateTime _dtEvento = DateTime.MinValue;
        /// <summary>
        /// Flags default to false, so an unset flag cannot be told apart from an explicit false.
        /// </summary>
        private bool _inBancoDeHoras;
        private bool _inFaturavel;
        private bool _inLimiteAplicado;
        private bool _inTrabalhadaComLimites;
        private bool _inTrabalhadaProgressiva;
        private int _nrCliente = int.MinValue;
        private int _nrContrato = int.MinValue;
        /// <summary>
        /// Its meaning depends on _nrLimiteAtingidoMinMax: the subclass parses it as a different
        /// enum for Minimo and for Maximo.
        /// </summary>
        private int _nrDestinoLimite = int.MinValue;
        private int _nrFaixa = int.MinValue;


        /// <summary>
        /// Enum fields start at their None member instead of a numeric marker. The subclass treats
        /// a None limit state as no limit reached.
        /// </summary>
        private eFINRegraCobrancaLimiteAtingido _nrLimiteAtingidoMinMax = eFINRegraCobrancaLimiteAtingido.None;
        private LocalDaRegraCobranca _nrLocalRegraCobranca = LocalDaRegraCobranca.None;
        private int _nrNumeroDeCasos = int.MinValue;
        private int _nrProcesso = int.MinValue;
        private int _nrQtdMinutos = int.MinValue;
        /// <summary>
        /// The subclass decodes this packed period code into dtRecorrencia. Only positive 8- or
        /// 9-digit values give a date, so this default yields null.
        /// </summary>
        private int _nrRecorrencia = int.MinValue;
        private TipoEventoDeCobranca _nrTipoEvento = TipoEventoDeCobranca.None;
        private TipoDeRegraDeCobranca _nrTipoRegraCobranca = TipoDeRegraDeCobranca.None;
        private MotivoDoPagamento _nrTipoValorApurado = MotivoDoPagamento.None;
        /// <summary>
        /// Decimal amounts and percentages use Decimal.MinValue as the unset marker. Only some
        /// getters below replace it with 0.
        /// </summary>
        private decimal _pctApurado = Decimal.MinValue;
        private decimal _pctDescontoAplicado = Decimal.MinValue;
        private decimal _vlAdiantamento = Decimal.MinValue;
        private decimal _vlApurado = Decimal.MinValue;
        /// <summary>
        /// This is the only protected field; the subclass reads it directly in hasValorFixoFaixa to
        /// test for the unset marker.
        /// </summary>
        protected decimal _vlFixoFaixa = Decimal.MinValue;
        private decimal _vlHoraConsiderado = Decimal.MinValue;
        private decimal _vlHoraOriginal = Decimal.MinValue;
        private decimal _vlLancamento = Decimal.MinValue;
        private decimal _vlLancamentoConsiderado = Decimal.MinValue;
        private decimal _vlPorCaso = Decimal.MinValue;
        private int _cdValorApurado = int.MinValue;
        private int _cdBancoHoras = int.MinValue;
        private int _nrChaveEvento = int.MinValue;
        private int _cdPlanilhaHoras = int.MinValue;
        private int _nrIntervaloInicial = int.MinValue;
        private int _nrIntervaloFinal = int.MinValue;
        /// <summary>
        /// _vlTaxaCambio and _vlLancamentoConsolidado are two of the four amounts whose getters
        /// turn the marker into 0.
        /// </summary>
        private decimal _vlTaxaCambio = Decimal.MinValue;
        private decimal _vlLancamentoConsolidado = Decimal.MinValue;
        private decimal _vlPctProgressiva = Decimal.MinValue;
        private decimal _vlLimite = Decimal.MinValue;
        /// <summary>
        /// When null, the subclass's dsRegraCobranca2 falls back to a label built from
        /// cdRegraCobranca.
        /// </summary>
        private string _dsRegraCobranca;
        private int _cdLancamentoContrato = int.MinValue;
        private int _cdLancamentoDespesa = int.MinValue;
        #endregion
        #region Propriedades Públicas
        /// <summary>
        /// Identificador do lançamento da conta corrente
        /// </summary>
        [ColumnAttributes("cdItensAFaturarBase", typeof (int), false)]
        public int cdItensAFaturarBase
        {
            // The plain properties all share this shape: getter and setter over the private field,
            // with no validation. The setter therefore stores markers and any other value exactly
            // as given.
            get { return _cdItensAFaturarBase; }
            set { _cdItensAFaturarBase = value; }
        }

        /// <summary>
        /// Area
        /// </summary>
        [ColumnAttributes("cdArea", typeof (int), false)]
        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }

        /// <summary>
        /// cdCategoria
        /// </summary>
        [ColumnAttributes("cdCategoria", typeof (int), false)]
        public int cdCategoria
        {
            get { return _cdCategoria; }
            set { _cdCategoria = value; }
        }

        /// <summary>
        /// Classificacao de lançamento
        /// </summary>
        [ColumnAttributes("cdClassificacao", typeof (int), false)]
        public int cdClassificacao
        {
            get { return _cdClassificacao; }
            set { _cdClassificacao = value; }
        }

        /// <summary>
        /// Cliente
        /// </summary>
        [ColumnAttributes("cdCliente", typeof (int), false)]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        /// <summary>
        /// Código do Contrato
        /// </summary>
        [ColumnAttributes("cdContrato", typeof (int), false)]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        /// <summary>
        /// cdFuncionario
        /// </summary>
        [ColumnAttributes("cdFuncionario", typeof (int), false)]
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        /// <summary>
        /// Código do Processo
        /// </summary>
        [ColumnAttributes("cdProcesso", typeof (int), false)]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        /// <summary>
        /// Regra de cobrança
        /// </summary>
        [ColumnAttributes("cdRegraCobranca", typeof (int), false)]
        public int cdRegraCobranca
        {
            // The subclass's dsRegraCobranca2 fallback and ToString also read this. There an unset
            // code appears as -2147483648.
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; }
        }

        /// <summary>
        /// Moeda
        /// </summary>
        [ColumnAttributes("cdMoeda", typeof (int), false)]
        public int cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        /// <summary>
        /// Tabela de preço
        /// </summary>
        [ColumnAttributes("cdTabelaPreco", typeof (int), false)]
        public int cdTabelaPreco
        {
            get { return _cdTabelaPreco; }
            set { _cdTabelaPreco = value; }
        }

        /// <summary>
        /// assunto
        /// </summary>
        [ColumnAttributes("dsAssunto", typeof (string), false)]
        public string dsAssunto
        {
            get { return _dsAssunto; }
            set { _dsAssunto = value; }
        }

        /// <summary>
        /// descrição
        /// </summary>
        [ColumnAttributes("dsDescricao", typeof (string), false)]
        public string dsDescricao
        {
            get { return _dsDescricao; }
            set { _dsDescricao = value; }
        }

        /// <summary>
        /// nome da área
        /// </summary>
        [ColumnAttributes("dsNomeArea", typeof (string), false)]
        public string dsNomeArea
        {
            get { return _dsNomeArea; }
            set { _dsNomeArea = value; }
        }

        /// <summary>
        /// nome da categoria
        /// </summary>
        [ColumnAttributes("dsNomeCategoria", typeof (string), false)]
        public string dsNomeCategoria
        {
            get { return _dsNomeCategoria; }
            set { _dsNomeCategoria = value; }
        }

        /// <summary>
        /// nome da classificação do lançamento
        /// </summary>
        [ColumnAttributes("dsNomeClassificacao", typeof (string), false)]
        public string dsNomeClassificacao
        {
            get { return _dsNomeClassificacao; }
            set { _dsNomeClassificacao = value; }
        }

        /// <summary>
        /// nome do cliente
        /// </summary>
        [ColumnAttributes("dsNomeCliente", typeof (string), false)]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        /// <summary>
        /// nome do funcionário
        /// </summary>
        [ColumnAttributes("dsNomeFuncionario", typeof (string), false)]
        public string dsNomeFuncionario
        {
            get { return _dsNomeFuncionario; }
            set { _dsNomeFuncionario = value; }
        }

        /// <summary>
        /// dsNumeroExterno
        /// </summary>
        [ColumnAttributes("dsNumeroExterno", typeof (string), false)]
        public string dsNumeroExterno
        {
            get { return _dsNumeroExterno; }
            set { _dsNumeroExterno = value; }
        }

        /// <summary>
        /// nome da tabela de preço
        /// </summary>
        [ColumnAttributes("dsTabelaPreco", typeof (string), false)]
        public string dsTabelaPreco
        {
            get { return _dsTabelaPreco; }
            set { _dsTabelaPreco = value; }
        }

        /// <summary>
        /// descrição do tipo de evento
        /// </summary>
        [ColumnAttributes("dsTipoEvento", typeof (string), false)]
        public string dsTipoEvento
        {
            get { return _dsTipoEvento; }
            set { _dsTipoEvento = value; }
        }

        /// <summary>
        /// descrição do tipo de recorrência
        /// </summary>
        [ColumnAttributes("dsTipoRecorrencia", typeof (string), false)]
        public string dsTipoRecorrencia
        {
            get { return _dsTipoRecorrencia; }
            set { _dsTipoRecorrencia = value; }
        }

        /// <summary>
        /// dsTipoRegraCobranca
        /// </summary>
        [ColumnAttributes("dsTipoRegraCobranca", typeof (string), false)]
        public string dsTipoRegraCobranca
        {
            get { return _dsTipoRegraCobranca; }
            set { _dsTipoRegraCobranca = value; }
        }

        /// <summary>
        /// dsTipoValorApurado
        /// </summary>
        [ColumnAttributes("dsTipoValorApurado", typeof (string), false)]
        public string dsTipoValorApurado
        {
            get { return _dsTipoValorApurado; }
            set { _dsTipoValorApurado = value; }
        }

        /// <summary>
        /// dsTituloContrato
        /// </summary>
        [ColumnAttributes("dsTituloContrato", typeof (string), false)]
        public string dsTituloContrato
        {
            get { return _dsTituloContrato; }
            set { _dsTituloContrato = value; }
        }

        /// <summary>
        /// dsTituloProcesso
        /// </summary>
        [ColumnAttributes("dsTituloProcesso", typeof (string), false)]
        public string dsTituloProcesso
        {
            get { return _dsTituloProcesso; }
            set { _dsTituloProcesso = value; }
        }

        /// <summary>
        /// Data do lançamento
        /// </summary>
        [ColumnAttributes("dtLancamento", typeof (DateTime), false)]
        public DateTime dtLancamento
        {
            // ToString prints this raw, so an unset value shows as DateTime.MinValue in the
            // current culture's format.
            get { return _dtLancamento; }
            set { _dtLancamento = value; }
        }

        /// <summary>
        /// inBancoDeHoras
        /// </summary>
        [ColumnAttributes("inBancoDeHoras", typeof (bool), false)]
        public bool inBancoDeHoras
        {
            get { return _inBancoDeHoras; }
            set { _inBancoDeHoras = value; }
        }

        /// <summary>
        /// inFaturavel
        /// </summary>
        [ColumnAttributes("inFaturavel", typeof (bool), false)]
        public bool inFaturavel
        {
            get { return _inFaturavel; }
            set { _inFaturavel = value; }
        }

        /// <summary>
        /// inLimiteAplicado
        /// </summary>
        [ColumnAttributes("inLimiteAplicado", typeof (bool), false)]
        public bool inLimiteAplicado
        {
            get { return _inLimiteAplicado; }
            set { _inLimiteAplicado = value; }
        }

        /// <summary>
        /// inTrabalhadaComLimites
        /// </summary>
        [ColumnAttributes("inTrabalhadaComLimites", typeof (bool), false)]
        public bool inTrabalhadaComLimites
        {
            get { return _inTrabalhadaComLimites; }
            set { _inTrabalhadaComLimites = value; }
        }

        /// <summary>
        /// Indica se e' desconto progressivo, ou normal
        /// </summary>
        [ColumnAttributes("inTrabalhadaProgressiva", typeof (bool), false)]
        public bool inTrabalhadaProgressiva
        {
            get { return _inTrabalhadaProgressiva; }
            set { _inTrabalhadaProgressiva = value; }
        }

        /// <summary>
        /// Número do Cliente
        /// </summary>
        [ColumnAttributes("nrCliente", typeof (int), false)]
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        /// <summary>
        /// Número do Contrato
        /// </summary>
        [ColumnAttributes("nrContrato", typeof (int), false)]
        public int nrContrato
        {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        /// <summary>
        /// nrDestinoLimite
        /// </summary>
        [ColumnAttributes("nrDestinoLimite", typeof (int), false)]
        public int nrDestinoLimite
        {
            get { return _nrDestinoLimite; }
            set { _nrDestinoLimite = value; }
        }

        /// <summary>
        /// nrFaixa
        /// </summary>
        [ColumnAttributes("nrFaixa", typeof (int), false)]
        public int nrFaixa
        {
            get { return _nrFaixa; }
            set { _nrFaixa = value; }
        }
        /// <summary>
        /// nrLimiteAtingidoMinMax
        /// </summary>
        [ColumnAttributes("nrLimiteAtingidoMinMax", typeof (int), false)]
        public eFINRegraCobrancaLimiteAtingido nrLimiteAtingidoMinMax
        {
            // The column attribute declares int for this enum-typed property, as for the other
            // enum properties below. The value read here chooses the branch in the subclass's
            // nrDestinoLimiteText.
            get { return _nrLimiteAtingidoMinMax; }
            set { _nrLimiteAtingidoMinMax = value; }
        }
        /// <summary>
        /// nrLocalRegraCobrança
        /// </summary>
        [ColumnAttributes("nrLocalRegraCobrança", typeof (int), false)]
        public LocalDaRegraCobranca nrLocalRegraCobranca
        {
            // The column name string is spelled with ç, so it is not the same string as the
            // property name.
            get { return _nrLocalRegraCobranca; }
            set { _nrLocalRegraCobranca = value; }
        }

        /// <summary>
        /// nrNumeroDeCasos
        /// </summary>
        [ColumnAttributes("nrNumeroDeCasos", typeof (int), false)]
        public int nrNumeroDeCasos
        {
            get { return _nrNumeroDeCasos; }
            set { _nrNumeroDeCasos = value; }
        }

        /// <summary>
        /// Número do Processo
        /// </summary>
        [ColumnAttributes("nrProcesso", typeof (int), false)]
        public int nrProcesso
        {
            get { return _nrProcesso; }
            set { _nrProcesso = value; }
        }

        /// <summary>
        /// nrQtdMinutos
        /// </summary>
        [ColumnAttributes("nrQtdMinutos", typeof (int), false)]
        public int nrQtdMinutos
        {
            get { return _nrQtdMinutos; }
            set { _nrQtdMinutos = value; }
        }

        /// <summary>
        /// nrRecorrencia
        /// </summary>
        [ColumnAttributes("nrRecorrencia", typeof (int), false)]
        public int nrRecorrencia
        {
            get { return _nrRecorrencia; }
            set { _nrRecorrencia = value; }
        }

        /// <summary>
        /// nrTipoEvento 
        /// </summary>
        [ColumnAttributes("nrTipoEvento", typeof (int), false)]
        public TipoEventoDeCobranca nrTipoEvento
        {
            // The subclass passes this enum's member name to BindListObject.Translate for
            // nrTipoEventoText. nrTipoRegraCobranca and nrTipoValorApurado below follow the same
            // pattern.
            get { return _nrTipoEvento; }
            set { _nrTipoEvento = value; }
        }

        /// <summary>
        /// nrTipoRegraCobranca
        /// </summary>
        [ColumnAttributes("nrTipoRegraCobranca", typeof (int), false)]
        public TipoDeRegraDeCobranca nrTipoRegraCobranca
        {
            get { return _nrTipoRegraCobranca; }
            set { _nrTipoRegraCobranca = value; }
        }

        /// <summary>
        /// nrTipoValorApurado
        /// </summary>
        [ColumnAttributes("nrTipoValorApurado", typeof (int), false)]
        public MotivoDoPagamento nrTipoValorApurado
        {
            get { return _nrTipoValorApurado; }
            set { _nrTipoValorApurado = value; }
        }

        /// <summary>
        /// Porcentagem apurada
        /// </summary>
        [ColumnAttributes("pctApurado", typeof (decimal), false)]
        public decimal pctApurado
        {
            // Percentages are stored as given. Nothing here fixes a scale, so 10 and 0.10 are both
            // accepted.
            get { return _pctApurado; }
            set { _pctApurado = value; }
        }

        /// <summary>
        /// pctDescontoAplicado
        /// </summary>
        [ColumnAttributes("pctDescontoAplicado", typeof (decimal), false)]
        public decimal pctDescontoAplicado
        {
            get { return _pctDescontoAplicado; }
            set { _pctDescontoAplicado = value; }
        }

        /// <summary>
        /// vlAdiantamento
        /// </summary>
        [ColumnAttributes("vlAdiantamento", typeof (decimal), false)]
        public decimal vlAdiantamento
        {
            get { return _vlAdiantamento; }
            set { _vlAdiantamento = value; }
        }

        /// <summary>
        /// vlApurado
        /// </summary>
        [ColumnAttributes("vlApurado", typeof (decimal), false)]
        public decimal vlApurado
        {
            get
            {
                // The unset marker is reported as 0, so readers cannot tell an unset amount from a
                // real zero. The setter still stores whatever it is given. On a fresh instance
                // this returns 0, while vlLancamento returns Decimal.MinValue.
                if (_vlApurado == Decimal.MinValue)
                    return 0.0M;
                return _vlApurado;
            }
            set { _vlApurado = value; }
        }

        /// <summary>
        /// vlFixoFaixa
        /// </summary>
        [ColumnAttributes("vlFixoFaixa", typeof (decimal), false)]
        public decimal vlFixoFaixa
        {
            // Unlike vlApurado, this getter returns the raw marker. That is why the subclass tests
            // the field for Decimal.MinValue in hasValorFixoFaixa.
            get { return _vlFixoFaixa; }
            set { _vlFixoFaixa = value; }
        }

        /// <summary>
        /// vlHoraConsiderado
        /// </summary>
        [ColumnAttributes("vlHoraConsiderado", typeof (decimal), false)]
        public decimal vlHoraConsiderado
        {
            // This returns Decimal.MinValue when unset. Code that sums or multiplies these raw
            // amounts must exclude the marker first, since arithmetic on it yields a huge negative
            // result or an OverflowException.
            get { return _vlHoraConsiderado; }
            set { _vlHoraConsiderado = value; }
        }

        /// <summary>
        /// vlHoraOriginal
        /// </summary>
        [ColumnAttributes("vlHoraOriginal", typeof (decimal), false)]
        public decimal vlHoraOriginal
        {
            get { return _vlHoraOriginal; }
            set { _vlHoraOriginal = value; }
        }

        /// <summary>
        /// vlLancamento
        /// </summary>
        [ColumnAttributes("vlLancamento", typeof (decimal), false)]
        public decimal vlLancamento
        {
            // This returns the raw value, marker included, and ToString prints it directly.
            get { return _vlLancamento; }
            set { _vlLancamento = value; }
        }

        /// <summary>
        /// vlLancamentoConsiderado
        /// </summary>
        [ColumnAttributes("vlLancamentoConsiderado", typeof (decimal), false)]
        public decimal vlLancamentoConsiderado
        {
            get { return _vlLancamentoConsiderado; }
            set { _vlLancamentoConsiderado = value; }
        }

        /// <summary>
        /// vlPorCaso
        /// </summary>
        [ColumnAttributes("vlPorCaso", typeof (decimal), false)]
        public decimal vlPorCaso
        {
            get
            {
                // The second of the four amounts whose getter reports the unset marker as 0.
                if (_vlPorCaso == Decimal.MinValue)
                    return 0.0M;
                return _vlPorCaso;
            }
            set { _vlPorCaso = value; }
        }

        [ColumnAttributes("cdValorApurado", typeof (int), false)]
        public int cdValorApurado
        {
            get { return _cdValorApurado; }
            set { _cdValorApurado = value; }
        }
        [ColumnAttributes("cdBancoHoras", typeof (int), false)]
        public int cdBancoHoras
        {
            get { return _cdBancoHoras; }
            set { _cdBancoHoras = value; }
        }
        [ColumnAttributes("nrChaveEvento", typeof (int), false)]
        public int nrChaveEvento
        {
            get { return _nrChaveEvento; }
            set { _nrChaveEvento = value; }
        }
        [ColumnAttributes("cdPlanilhaHoras", typeof (int), false)]
        public int cdPlanilhaHoras
        {
            get { return _cdPlanilhaHoras; }
            set { _cdPlanilhaHoras = value; }
        }
        [ColumnAttributes("nrIntervaloInicial", typeof (int), false)]
        public int nrIntervaloInicial
        {
            // nrIntervaloInicial and nrIntervaloFinal are set independently; nothing here checks
            // that the start is not after the end.
            get { return _nrIntervaloInicial; }
            set { _nrIntervaloInicial = value; }
        }
        [ColumnAttributes("nrIntervaloFinal", typeof (int), false)]
        public int nrIntervaloFinal
        {
            get { return _nrIntervaloFinal; }
            set { _nrIntervaloFinal = value; }
        }
        [ColumnAttributes("vlTaxaCambio", typeof (decimal), false)]
        public decimal vlTaxaCambio
        {
            get
            {
                // This reports 0 when unset, so a caller dividing by this rate must handle zero
                // first or decimal division throws DivideByZeroException.
                if (_vlTaxaCambio == Decimal.MinValue)
                    return 0.0M;
                return _vlTaxaCambio;
            }
            set { _vlTaxaCambio = value; }
        }
        [ColumnAttributes("vlLancamentoConsolidado", typeof (decimal), false)]
        public decimal vlLancamentoConsolidado
        {
            get
            {
                // The fourth amount whose getter maps the unset marker to 0.
                if (_vlLancamentoConsolidado == Decimal.MinValue)
                    return 0.0M;
                return _vlLancamentoConsolidado;
            }
            set { _vlLancamentoConsolidado = value; }
        }
        [ColumnAttributes("dtEvento", typeof (DateTime), false)]
        public DateTime dtEvento
        {
            // This returns raw DateTime.MinValue when unset, as dtLancamento does.
            get { return _dtEvento; }
            set { _dtEvento = value; }
        }
        [ColumnAttributes("vlPctProgressiva", typeof (decimal), false)]
        public decimal vlPctProgressiva
        {
            // Returned raw, marker included, like vlLimite below.
            get { return _vlPctProgressiva; }
            set { _vlPctProgressiva = value; }
        }
        [ColumnAttributes("vlLimite", typeof (decimal), false)]
        public decimal vlLimite
        {
            get { return _vlLimite; }
            set { _vlLimite = value; }
        }
        [ColumnAttributes("dsRegraCobranca", typeof (string), false)]
        public string dsRegraCobranca
        {
            get { return _dsRegraCobranca; }
            set { _dsRegraCobranca = value; }
        }
        [ColumnAttributes("cdLancamentoContrato", typeof (int), false)]
        public int cdLancamentoContrato
        {
            get { return _cdLancamentoContrato; }
            set { _cdLancamentoContrato = value; }
        }
        [ColumnAttributes("cdLancamentoDespesa", typeof (int), false)]
        public int cdLancamentoDespesa
        {
            get { return _cdLancamentoDespesa; }
            set { _cdLancamentoDespesa = value; }
        }
        #endregion

        /// <summary>
        /// Every field is a value type, an enum or an immutable string, so the copy shares no
        /// mutable state with the original. MemberwiseClone keeps the runtime type, so on a
        /// subclass instance the cast result is still that subclass.
        /// </summary>
        public virtual MFATItensAFaturarBase Clone()
        {
            return (MFATItensAFaturarBase) MemberwiseClone();
        }

        /// <summary>
        /// This explicit ICloneable version calls MemberwiseClone itself rather than the virtual
        /// Clone. An override of Clone in a subclass would therefore not change what this returns.
        /// </summary>
        object ICloneable.Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Values print raw, so unset fields show their markers. On a fresh instance, cdCliente
        /// prints as -2147483648 and vlLancamento as the minimum decimal, and dates use the current
        /// culture's format.
        /// </summary>
        public override string ToString()
        {
            return string.Format("cdCliente: {0}, cdContrato: {1}, cdProcesso: {2}, vlLancamento: {3}, dtLancamento: {4}, cdRegraCobranca: {5}", cdCliente, cdContrato, cdProcesso, vlLancamento, dtLancamento, cdRegraCobranca);
        }
    }
}
