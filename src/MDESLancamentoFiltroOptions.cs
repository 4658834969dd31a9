/*
 * Carries a set of query filter criteria as one serializable message: three date ranges held as
 * nullable start and end pairs, integer codes, enum selectors and boolean switches. Each kind of
 * field has its own unset value: null for dates, Int32.MinValue for integers, None for enums and
 * false for booleans. An assigned value, including 0, therefore stays distinguishable from one
 * never set, except for the booleans. The class only stores values; it performs no validation, and
 * no member reads or changes another.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Marked serializable so the runtime serializer can copy every private backing field below,
    /// including the nullable dates and the enum values.
    /// </summary>
    [Serializable]
    public class MDESLancamentoFiltroOptions : IMessage
    {
        /// <summary>
        /// First of three start and end pairs (Despesa, Transacao, Vencimento). Each bound is a
        /// separate nullable, so either side may be null on its own, and nothing here checks that
        /// the start comes before the end.
        /// </summary>
        private DateTime? _dtDespesaInicio;
        public DateTime? dtDespesaInicio
        {
            get { return _dtDespesaInicio; }
            set { _dtDespesaInicio = value; }
        }

        private DateTime? _dtDespesaFim;
        public DateTime? dtDespesaFim
        {
            get { return _dtDespesaFim; }
            set { _dtDespesaFim = value; }
        }

        private DateTime? _dtTransacaoInicio;
        public DateTime? dtTransacaoInicio
        {
            get { return _dtTransacaoInicio; }
            set { _dtTransacaoInicio = value; }
        }

        private DateTime? _dtTransacaoFim;
        public DateTime? dtTransacaoFim
        {
            get { return _dtTransacaoFim; }
            set { _dtTransacaoFim = value; }
        }

        private DateTime? _dtVencimentoInicio;
        public DateTime? dtVencimentoInicio
        {
            get { return _dtVencimentoInicio; }
            set { _dtVencimentoInicio = value; }
        }

        private DateTime? _dtVencimentoFim;
        public DateTime? dtVencimentoFim
        {
            get { return _dtVencimentoFim; }
            set { _dtVencimentoFim = value; }
        }

        /// <summary>
        /// Each of the four boolean switches in this class defaults to false, so a switch left
        /// unset reads the same as one explicitly turned off.
        /// </summary>
        private bool _inFiltrarLancador;
        public bool inFiltrarLancador
        {
            get { return _inFiltrarLancador; }
            set { _inFiltrarLancador = value; }
        }

        private bool _inFiltrarFavorecido;
        public bool inFiltrarFavorecido
        {
            get { return _inFiltrarFavorecido; }
            set { _inFiltrarFavorecido = value; }
        }

        /// <summary>
        /// Integer criteria start at Int32.MinValue rather than 0, so 0 stays an assignable value:
        /// a filter with cdLancamento set to 0 differs from one where cdLancamento was never set.
        /// </summary>
        private int _cdLancamento = Int32.MinValue;
        public int cdLancamento
        {
            get { return _cdLancamento; }
            set { _cdLancamento = value; }
        }

        private int _cdFuncionario = Int32.MinValue;
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        private int _cdFuncionarioIndicado = Int32.MinValue;
        public int cdFuncionarioIndicado
        {
            get { return _cdFuncionarioIndicado; }
            set { _cdFuncionarioIndicado = value; }
        }

        private int _cdCategoriaLancamento = Int32.MinValue;
        public int cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        /// <summary>
        /// Enum criteria start at their None member as the unset marker. This matches the defaults
        /// that MVDESLancamentoBase uses for the same TipoFormaLancamento and
        /// SituacaoLancamentoDespesa types.
        /// </summary>
        private TipoFormaLancamento _nrTipoPagamento = TipoFormaLancamento.None;
        public TipoFormaLancamento nrTipoPagamento
        {
            get { return _nrTipoPagamento; }
            set { _nrTipoPagamento = value; }
        }

        private SituacaoLancamentoDespesa _Situacao = SituacaoLancamentoDespesa.None;
        public SituacaoLancamentoDespesa Situacao
        {
            get { return _Situacao; }
            set { _Situacao = value; }
        }

        private AlocacaoDebitoOrigem _tipoAlocacaoDebito = AlocacaoDebitoOrigem.None;
        public AlocacaoDebitoOrigem tipoAlocacaoDebito
        {
            get { return _tipoAlocacaoDebito; }
            set { _tipoAlocacaoDebito = value; }
        }

        /// <summary>
        /// nrCliente, nrContrato and nrSequencia sit beside the separate cdCliente and cdContrato
        /// fields. Both sets are independent integers with the same Int32.MinValue default, and
        /// nothing here keeps them consistent with each other.
        /// </summary>
        private int _nrCliente = Int32.MinValue;
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        private int _nrContrato = Int32.MinValue;
        public int nrContrato
        {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        private int _nrSequencia = Int32.MinValue;
        public int nrSequencia
        {
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }

        private int _cdFechamento = Int32.MinValue;
        public int cdFechamento
        {
            get { return _cdFechamento; }
            set { _cdFechamento = value; }
        }

        private int _cdCliente = Int32.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private int _cdContrato = Int32.MinValue;
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        private int _cdProcesso = Int32.MinValue;
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        /// <summary>
        /// cdFornecedor below sits between two boolean switches but follows the same Int32.MinValue
        /// convention as the other codes.
        /// </summary>
        private bool _inExibeApenasAprovadorIndicado;
        public bool inExibeApenasAprovadorIndicado
        {
            get { return _inExibeApenasAprovadorIndicado; }
            set { _inExibeApenasAprovadorIndicado = value; }
        }

        private int _cdFornecedor = Int32.MinValue;
        public int cdFornecedor
        {
            get { return _cdFornecedor; }
            set { _cdFornecedor = value; }
        }

        private bool _inExibeApenasNaoFechadas;
        public bool inExibeApenasNaoFechadas
        {
            get { return _inExibeApenasNaoFechadas; }
            set { _inExibeApenasNaoFechadas = value; }
        }
    }
}
