/*
 * Defines two serializable messages that carry vlApurado and nrMoedaValorApurado from
 * MValorApurado, joined on cdValorApurado. MMONFechamentoOnlineFracaoCausaGanha uses a left outer
 * join and adds base and adjusted values with fallbacks. MMONAtualizadorFracaoCausaGanha uses an
 * inner join and has TMONFechamentoOnline as its default table.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [Join(typeof(MMONFechamentoOnline), "cdValorApurado", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MValorApurado), "cdValorApurado")]
    public class MMONFechamentoOnlineFracaoCausaGanha : MMONFechamentoOnlineEvento
    {
        /// <summary>
        /// nrMoedaValorApurado defaults to Moeda.Real, while the decimals start at
        /// decimal.MinValue, the unset marker that the getters below test.
        /// </summary>
        private decimal _vlApurado = decimal.MinValue;
        private Moeda _nrMoedaValorApurado = Moeda.Real;
        private decimal _vlBase = decimal.MinValue;
        private decimal _vlValorAjustado = decimal.MinValue;
        private decimal _vlBaseAjustado = decimal.MinValue;

        [DataReference(typeof(MValorApurado))]
        public decimal vlApurado 
        {
            get { return this._vlApurado; }
            set { this._vlApurado = value; }
        }

        [DataReference(typeof(MValorApurado), "nrMoeda")]
        public Moeda nrMoedaValorApurado
        {
            get { return this._nrMoedaValorApurado; }
            set { this._nrMoedaValorApurado = value; }
        }

        public decimal vlBase
        {
            // An unset vlBase reads as 0, so vlBaseAjustado also reads 0 when neither value is
            // set.
            get { return this._vlBase == decimal.MinValue ? 0.00M : this._vlBase; }
            set { this._vlBase = value; }
        }

        public decimal vlValorAjustado
        {
            // Falls back to the inherited vlValor until a value is assigned. Example: with a
            // vlValor of 200 and nothing assigned it reads 200; after 150 is assigned it reads
            // 150.
            get { return this._vlValorAjustado == decimal.MinValue ? this.vlValor : this._vlValorAjustado; }
            set { this._vlValorAjustado = value; }
        }

        public decimal vlBaseAjustado
        {
            // Falls back to vlBase, and so to 0 when that is unset too; assigning decimal.MinValue
            // restores the fallback.
            get { return this._vlBaseAjustado == decimal.MinValue ? this.vlBase : this._vlBaseAjustado; }
            set { this._vlBaseAjustado = value; }
        }

    }

    [Serializable]
    [DefaultTableName("TMONFechamentoOnline")]
    [Join(typeof(MMONFechamentoOnline), "cdValorApurado", TORMETO.Framework.Data.JoinType.Inner, typeof(MValorApurado), "cdValorApurado")]
    public class MMONAtualizadorFracaoCausaGanha : MMONAtualizadorEvento
    {
        /// <summary>
        /// The same two fields and defaults as in MMONFechamentoOnlineFracaoCausaGanha, without the
        /// base and adjusted values.
        /// </summary>
        private decimal _vlApurado = decimal.MinValue;
        private Moeda _nrMoedaValorApurado = Moeda.Real;

        [DataReference(typeof(MValorApurado))]
        public decimal vlApurado
        {
            get { return this._vlApurado; }
            set { this._vlApurado = value; }
        }

        [DataReference(typeof(MValorApurado), "nrMoeda")]
        public Moeda nrMoedaValorApurado
        {
            get { return this._nrMoedaValorApurado; }
            set { this._nrMoedaValorApurado = value; }
        }
    }
}
