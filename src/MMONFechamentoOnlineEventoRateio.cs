/*
 * Maps one row of the TMONFechamentoOnline table, with left joins to the process and the financial
 * entry so each can supply an area. Unset numbers carry MinValue sentinels, and getters resolve
 * them: cdArea picks between the two areas, and the adjusted value, rate and currency fall back to
 * the originals or to 1. ObterValorEmReais converts using a rate the caller supplies, not one
 * stored on the row.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TMONFechamentoOnline")]
    [Join(typeof(MMONFechamentoOnline), "cdProcesso", JoinType.Left, typeof(MProcesso), "cdProcesso")]    
    [Join(typeof(MMONFechamentoOnline), "cdLancamentoFinanceiro", JoinType.Left, typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro")]
    [Serializable()]
    public class MMONFechamentoOnlineEventoRateio : IMessage
    {
        private int _cdFechamentoOnLine = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;
        private int _cdAreaProcesso = Int32.MinValue;
        private int _cdAreaDespesa = Int32.MinValue;
		private decimal _vlValor = Decimal.MinValue;
        private Moeda _nrMoeda = Moeda.Real;
        private int _cdFechamentoCliente = Int32.MinValue;
        private TipoDeFechamentoOnline _nrTipoDeFechamentoOnline = TipoDeFechamentoOnline.None;
        private decimal _vlValorAjustado = Decimal.MinValue;
        private decimal _vlTaxaCambioAjustado = Decimal.MinValue;
        private Moeda _nrMoedaAjustado = Moeda.Real;

        /// <summary>
        /// The key is generated by the database (Identity) and stays Int32.MinValue until it is
        /// assigned.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdFechamentoOnLine
        {
            get { return _cdFechamentoOnLine; }
            set { _cdFechamentoOnLine = value; }
        }

        public TipoDeFechamentoOnline nrTipoDeFechamentoOnline
        {
            get { return _nrTipoDeFechamentoOnline; }
            set { _nrTipoDeFechamentoOnline = value; }
        }

        public int cdFechamentoCliente
        {
            get { return _cdFechamentoCliente; }
            set { _cdFechamentoCliente = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        [DataReference(typeof(MProcesso), "cdArea")]
        public int cdAreaProcesso
        {
            get { return _cdAreaProcesso; }
            set { _cdAreaProcesso = value; }
        }

        [DataReference(typeof(MMONLancamentoFinanceiro), "cdArea")]
        public int cdAreaDespesa
        {
            get { return _cdAreaDespesa; }
            set { _cdAreaDespesa = value; }
        }

        [NoAutoDataLayerFill]
        public int cdArea
        {
            get
            {
                // For Despesa rows whose process area is missing, as when the left join found no
                // process, the financial entry's area is used instead. Every other case returns
                // the process area, even when it is still Int32.MinValue.
                if (this.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa && this.cdAreaProcesso == Int32.MinValue)
                {
                    return this.cdAreaDespesa;
                }
                return this.cdAreaProcesso;
            }
        }

        public decimal vlValor
        {
            get { return _vlValor; }
            set { _vlValor = value; }
        }

        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        /// <summary>
        /// Example: 200 in a foreign currency with TaxaDeCambio 5 gives 1000. An unset value gives
        /// 0, and Real or None amounts are returned unconverted. The stored vlTaxaCambioAjustado is
        /// never consulted here.
        /// </summary>
        public decimal ObterValorEmReais(decimal TaxaDeCambio)
        {
            decimal ret = default(decimal);
            if (this._vlValor != Decimal.MinValue)
            {
                ret = this._vlValor;
                if (this._nrMoeda != Moeda.None && this._nrMoeda != Moeda.Real)
                {
                    ret = Decimal.Multiply(TaxaDeCambio, ret);
                }
            }
            return ret;
        }

        public decimal vlValorAjustado
        {
            // When no adjusted value is set, this falls back to vlValor, which may itself still be
            // Decimal.MinValue.
            get { return _vlValorAjustado == Decimal.MinValue ? this.vlValor : this._vlValorAjustado; }
            set { _vlValorAjustado = value; }
        }

        public decimal vlTaxaCambioAjustado
        {
            // Any rate not greater than zero, including the Decimal.MinValue default, reads as 1.
            get { return _vlTaxaCambioAjustado > 0 ? this._vlTaxaCambioAjustado : 1; }
            set { _vlTaxaCambioAjustado = value; }
        }

        public Moeda nrMoedaAjustado
        {
            // The field defaults to Real, not None, so the fallback to nrMoeda happens only after
            // None is assigned explicitly.
            get { return _nrMoedaAjustado == Moeda.None ? this.nrMoeda : this._nrMoedaAjustado; }
            set { _nrMoedaAjustado = value; }
        }
        
    }
}
