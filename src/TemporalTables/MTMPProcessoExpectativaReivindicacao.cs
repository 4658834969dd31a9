/*
 * Temporal-table message for ProcessoExpectativaReivindicacao that inherits ValidFrom, ValidTo,
 * changeReason and changeId from TemporalTableMessage. Every data column is wrapped in
 * TemporalTableProperty<T>, which pairs the value with a Changed flag. The two codes
 * cdProcessoExpectativaReivindicacao and cdProcesso stay plain ints. Two read-only properties turn
 * the enum columns nrPorcentagemExito and nrSituacao into description strings through EnumHelper,
 * carrying the Changed flag across.
 */
using System;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages.TemporalTables
{
	public class MTMPProcessoExpectativaReivindicacao : TemporalTableMessage
    {
        /// <summary>
        /// Wrapper fields have no initializer and start null; the derived description properties
        /// test for that null before reading Value.
        /// </summary>
        private int _cdProcessoExpectativaReivindicacao;
        private TemporalTableProperty<int> _cdPedidoCausa;
        private TemporalTableProperty<string> _dsPedidoCausa;
        private int _cdProcesso;
        private TemporalTableProperty<decimal> _vlSolicitado;
        private TemporalTableProperty<Moeda> _nrMoedaSolicitado;
        private TemporalTableProperty<decimal> _vlContigenciado;
        private TemporalTableProperty<Moeda> _nrMoedaContigenciado;
        private TemporalTableProperty<ExpectavivaReivindicacao> _nrPorcentagemExito;
        private TemporalTableProperty<string> _dsJustificativaPedido;
        private TemporalTableProperty<eSituacaoDePedido> _nrSituacao;
        private TemporalTableProperty<DateTime> _dtDataConstituicao;
        private TemporalTableProperty<DateTime> _dtDataVencimento;

        public int cdProcessoExpectativaReivindicacao
        {
            get { return _cdProcessoExpectativaReivindicacao; }
            set { _cdProcessoExpectativaReivindicacao = value; }
        }
        public TemporalTableProperty<int> cdPedidoCausa
        {
            get { return _cdPedidoCausa; }
            set { _cdPedidoCausa = value; }
        }
        public TemporalTableProperty<string> dsPedidoCausa
        {
            get { return _dsPedidoCausa; }
            set { _dsPedidoCausa = value; }
        }
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        public TemporalTableProperty<decimal> vlSolicitado
        {
            get { return _vlSolicitado; }
            set { _vlSolicitado = value; }
        }
        public TemporalTableProperty<Moeda> nrMoedaSolicitado
        {
            get { return _nrMoedaSolicitado; }
            set { _nrMoedaSolicitado = value; }
        }
        public TemporalTableProperty<decimal> vlContigenciado
        {
            get { return _vlContigenciado; }
            set { _vlContigenciado = value; }
        }
        public TemporalTableProperty<Moeda> nrMoedaContigenciado
        {
            get { return _nrMoedaContigenciado; }
            set { _nrMoedaContigenciado = value; }
        }
        public TemporalTableProperty<ExpectavivaReivindicacao> nrPorcentagemExito
        {
            get { return _nrPorcentagemExito; }
            set { _nrPorcentagemExito = value; }
        }
        /// <summary>
        /// Builds a new TemporalTableProperty&lt;string&gt; on every read. It returns null when
        /// nrPorcentagemExito is null; otherwise Changed is copied from the source and Value is set
        /// to EnumHelper's description for the enum member's ToString() name. Because the result is
        /// a fresh object, setting Changed or Value on it leaves nrPorcentagemExito untouched.
        /// Example: a source with Changed true yields a result with Changed true.
        /// </summary>
        public TemporalTableProperty<string> dsPorcentagemExito
        {
            get { return this.nrPorcentagemExito == null ? null : new TemporalTableProperty<string>() {
                Changed = this.nrPorcentagemExito.Changed,
                Value = EnumHelper<ExpectavivaReivindicacao>.GetEnumDescription(this.nrPorcentagemExito.Value.ToString())
            }; }
        }
        public TemporalTableProperty<string> dsJustificativaPedido
        {
            get { return _dsJustificativaPedido; }
            set { _dsJustificativaPedido = value; }
        }
        public TemporalTableProperty<eSituacaoDePedido> nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
     
        /// <summary>
        /// Same pattern as dsPorcentagemExito, applied to nrSituacao: null stays null, otherwise
        /// Changed is copied and the eSituacaoDePedido member name is passed to EnumHelper for its
        /// description.
        /// </summary>
        public TemporalTableProperty<string> dsSituacao
        {
            get { return this.nrSituacao == null ? null : new TemporalTableProperty<string>() {
                Changed = this.nrSituacao.Changed,
                Value = EnumHelper<eSituacaoDePedido>.GetEnumDescription(this.nrSituacao.Value.ToString())
            }; }
        }
        /// <summary>
        /// The two dates are wrapped like the other columns, so each date's Changed flag is kept
        /// apart from the row's ValidFrom and ValidTo.
        /// </summary>
        public TemporalTableProperty<DateTime> dtDataConstituicao
        {
            get { return _dtDataConstituicao; }
            set { _dtDataConstituicao = value; }
        }
        public TemporalTableProperty<DateTime> dtDataVencimento
        {
            get { return _dtDataVencimento; }
            set { _dtDataVencimento = value; }
        }
    }
}
