/*
 * Row record for the audit report: texts identifying a process (dsNomeCliente, dsPasta, dsTitulo,
 * dsNumeroExterno, three dsForo levels, dsPolo), two risk texts and six monetary amounts. Each
 * amount is paired with its own Moeda field: three pairs for the causa, contigência and last
 * apurado values, and three Pedido pairs. Every value lives in a private field behind a plain
 * property whose ColumnAttributes names the matching column. Numbers start at MinValue and
 * currencies at Moeda.Real, so unfilled amounts stand apart from real zeros.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MBIAuditoria : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Int32.MinValue marks cdProcesso as unset, so a real code of zero remains
        /// distinguishable.
        /// </summary>
        private int _cdProcesso = Int32.MinValue;
        /// <summary>
        /// Each currency defaults to Moeda.Real, so an amount whose currency column is never filled
        /// is still read as Real.
        /// </summary>
        private Moeda _nrMoedaValorCausa = Moeda.Real;
        /// <summary>
        /// decimal.MinValue marks an amount as not filled. Code that totals these amounts must skip
        /// that sentinel, or a missing value enters the total as a huge negative number.
        /// </summary>
        private decimal _vlValorCausa = decimal.MinValue;
        private Moeda _nrMoedaValorContigencia = Moeda.Real;
        private decimal _vlValorContigencia = decimal.MinValue;
        private Moeda _nrMoedaUltimoValorApurado = Moeda.Real;
        private decimal _vlUltimoValorApurado = decimal.MinValue;

        /// <summary>
        /// The Pedido pairs follow the same pattern as the three pairs above: a Moeda.Real currency
        /// and a decimal.MinValue amount until they are filled.
        /// </summary>
        private Moeda _nrMoedaPedidoSolicitado = Moeda.Real;
        private decimal _vlPedidoSolicitado = decimal.MinValue;
        private Moeda _nrMoedaPedidoContigenciado = Moeda.Real;
        private decimal _vlPedidoContigenciado = decimal.MinValue;
        private Moeda _nrMoedaPedidoApurado = Moeda.Real;
        private decimal _vlPedidoApurado = decimal.MinValue;

        /// <summary>
        /// The string fields have no initializer and stay null until filled, unlike the numeric
        /// sentinels above.
        /// </summary>
        private string _dsNomeSheet;
        private string _dsNomeCliente;
        private string _dsPasta;
        private string _dsTitulo;
        private string _dsNumeroExterno;
        private string _dsForo1;
        private string _dsForo2;
        private string _dsForo3;
        private string _dsPolo;
        private string _dsRiscoProcesso;
        private string _dsPedidoCausa;
        private string _dsRiscoPedido;

        /// <summary>
        /// dsNomeSheet is an ordinary mapped text column, and nothing in this class sets or reads
        /// it internally.
        /// </summary>
        [ColumnAttributes("dsNomeSheet", typeof(String), false)]
        public string dsNomeSheet
        {
            get { return _dsNomeSheet; }
            set { _dsNomeSheet = value; }
        }

        /// <summary>
        /// Every ColumnAttributes here uses the property name as the column name, and its declared
        /// type matches the property type.
        /// </summary>
        [ColumnAttributes("cdProcesso", typeof(Int32), false)]
        public Int32 cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        [ColumnAttributes("dsNomeCliente", typeof(String), false)]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        [ColumnAttributes("dsPasta", typeof(String), false)]
        public string dsPasta
        {
            get { return _dsPasta; }
            set { _dsPasta = value; }
        }

        [ColumnAttributes("dsTitulo", typeof(String), false)]
        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        [ColumnAttributes("dsNumeroExterno", typeof(String), false)]
        public string dsNumeroExterno
        {
            get { return _dsNumeroExterno; }
            set { _dsNumeroExterno = value; }
        }

        /// <summary>
        /// dsForo1 to dsForo3 are three independent columns, and nothing here enforces an order or
        /// fills one level from another.
        /// </summary>
        [ColumnAttributes("dsForo1", typeof(String), false)]
        public string dsForo1
        {
            get { return _dsForo1; }
            set { _dsForo1 = value; }
        }

        [ColumnAttributes("dsForo2", typeof(String), false)]
        public string dsForo2
        {
            get { return _dsForo2; }
            set { _dsForo2 = value; }
        }

        [ColumnAttributes("dsForo3", typeof(String), false)]
        public string dsForo3
        {
            get { return _dsForo3; }
            set { _dsForo3 = value; }
        }

        [ColumnAttributes("dsPolo", typeof(String), false)]
        public string dsPolo
        {
            get { return _dsPolo; }
            set { _dsPolo = value; }
        }

        [ColumnAttributes("dsRiscoProcesso", typeof(String), false)]
        public string dsRiscoProcesso
        {
            get { return _dsRiscoProcesso; }
            set { _dsRiscoProcesso = value; }
        }

        /// <summary>
        /// The currency column is declared with typeof(Moeda) rather than Int32, so the column type
        /// names the enum itself.
        /// </summary>
        [ColumnAttributes("nrMoedaValorCausa", typeof(Moeda), false)]
        public Moeda nrMoedaValorCausa
        {
            get { return _nrMoedaValorCausa; }
            set { _nrMoedaValorCausa = value; }
        }

        /// <summary>
        /// vlValorCausa only has meaning together with nrMoedaValorCausa. Before comparing or
        /// adding amounts, check both currencies: two values of 100 in different Moeda are not the
        /// same amount.
        /// </summary>
        [ColumnAttributes("vlValorCausa", typeof(decimal), false)]
        public decimal vlValorCausa
        {
            get { return _vlValorCausa; }
            set { _vlValorCausa = value; }
        }

        [ColumnAttributes("nrMoedaValorContigencia", typeof(Moeda), false)]
        public Moeda nrMoedaValorContigencia
        {
            get { return _nrMoedaValorContigencia; }
            set { _nrMoedaValorContigencia = value; }
        }

        [ColumnAttributes("vlValorContigencia", typeof(decimal), false)]
        public decimal vlValorContigencia
        {
            get { return _vlValorContigencia; }
            set { _vlValorContigencia = value; }
        }

        /// <summary>
        /// The UltimoValorApurado pair mirrors the causa and contigência pairs above, with its own
        /// currency and its own sentinel amount.
        /// </summary>
        [ColumnAttributes("nrMoedaUltimoValorApurado", typeof(Moeda), false)]
        public Moeda nrMoedaUltimoValorApurado
        {
            get { return _nrMoedaUltimoValorApurado; }
            set { _nrMoedaUltimoValorApurado = value; }
        }

        [ColumnAttributes("vlUltimoValorApurado", typeof(decimal), false)]
        public decimal vlUltimoValorApurado
        {
            get { return _vlUltimoValorApurado; }
            set { _vlUltimoValorApurado = value; }
        }

        /// <summary>
        /// The Pedido texts sit before the three Pedido amount pairs, and like every string here
        /// they default to null.
        /// </summary>
        [ColumnAttributes("dsPedidoCausa", typeof(String), false)]
        public string dsPedidoCausa
        {
            get { return _dsPedidoCausa; }
            set { _dsPedidoCausa = value; }
        }

        [ColumnAttributes("dsRiscoPedido", typeof(String), false)]
        public string dsRiscoPedido
        {
            get { return _dsRiscoPedido; }
            set { _dsRiscoPedido = value; }
        }

        [ColumnAttributes("nrMoedaPedidoSolicitado", typeof(Moeda), false)]
        public Moeda nrMoedaPedidoSolicitado
        {
            get { return _nrMoedaPedidoSolicitado; }
            set { _nrMoedaPedidoSolicitado = value; }
        }

        [ColumnAttributes("vlPedidoSolicitado", typeof(decimal), false)]
        public decimal vlPedidoSolicitado
        {
            get { return _vlPedidoSolicitado; }
            set { _vlPedidoSolicitado = value; }
        }

        [ColumnAttributes("nrMoedaPedidoContigenciado", typeof(Moeda), false)]
        public Moeda nrMoedaPedidoContigenciado
        {
            get { return _nrMoedaPedidoContigenciado; }
            set { _nrMoedaPedidoContigenciado = value; }
        }

        [ColumnAttributes("vlPedidoContigenciado", typeof(decimal), false)]
        public decimal vlPedidoContigenciado
        {
            get { return _vlPedidoContigenciado; }
            set { _vlPedidoContigenciado = value; }
        }

        /// <summary>
        /// This is the last pair. A new amount should get a Moeda field defaulting to Real and a
        /// decimal.MinValue amount to keep the same pattern.
        /// </summary>
        [ColumnAttributes("nrMoedaPedidoApurado", typeof(Moeda), false)]
        public Moeda nrMoedaPedidoApurado
        {
            get { return _nrMoedaPedidoApurado; }
            set { _nrMoedaPedidoApurado = value; }
        }

        [ColumnAttributes("vlPedidoApurado", typeof(decimal), false)]
        public decimal vlPedidoApurado
        {
            get { return _vlPedidoApurado; }
            set { _vlPedidoApurado = value; }
        }
    }
}
