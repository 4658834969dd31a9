/*
 * Carries gross value, net value and cdAgrupamento read from TMONLancamentoFinanceiro. It also
 * holds vlImpostoRetido, which the data layer does not fill and callers assign.
 * vlImpostoRetidoZero exposes that value with the unset marker turned into zero.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TMONLancamentoFinanceiro")]
    [Serializable]
    public class MMONLancamentoFinanceiroSomaValores : IMessage
    {
        #region Atributos

        /// <summary>
        /// decimal.MinValue and Int32.MinValue mark values that are not loaded.
        /// </summary>
        private decimal _vlValorLancamento = Decimal.MinValue;
        private decimal _vlValorLiquido = Decimal.MinValue;
        private decimal _vlImpostoRetido = Decimal.MinValue;
        private int _cdAgrupamento = Int32.MinValue;

        #endregion

        #region Propriedades
        public decimal vlValorLancamento
        {
            get { return _vlValorLancamento; }
            set { _vlValorLancamento = value; }
        }
        public decimal vlValorLiquido
        {
            get { return _vlValorLiquido; }
            set { _vlValorLiquido = value; }
        }
        public int cdAgrupamento
        {
            get { return _cdAgrupamento; }
            set { _cdAgrupamento = value; }
        }
        [NoAutoDataLayerFill]
        public decimal vlImpostoRetido
        {
            get { return _vlImpostoRetido; }
            set { _vlImpostoRetido = value; }
        }
        [NoAutoDataLayerFill]
        public decimal vlImpostoRetidoZero
        {
            get
            {
                // Returns zero for an unset value and the stored value otherwise, so MinValue
                // gives 0 and 12.50 stays 12.50, and the result can be summed or subtracted
                // directly.
                return this.vlImpostoRetido == decimal.MinValue
                           ? decimal.Zero
                           : this.vlImpostoRetido;
            }
        }
        #endregion
    }
}
