/*
 * Holds one row of TFINRegraCobrancaHoraTrabalhadaLimites: a lower and an upper amount, a
 * currency, and two enum choices for when a total goes above the maximum or stays below the
 * minimum. Amounts start at Decimal.MinValue and enums at None until set.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [Serializable]
    [DefaultTableName("TFINRegraCobrancaHoraTrabalhadaLimites")]
    public class MFINRegraCobrancaHoraTrabalhadaLimitesBase : IMessage
    {
        private int _cdRegraCobrancaHoraTrabalhadaLimites = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdRegraCobrancaHoraTrabalhadaLimites
        {
            get { return _cdRegraCobrancaHoraTrabalhadaLimites; }
            set { _cdRegraCobrancaHoraTrabalhadaLimites = value; }
        }

        /// <summary>
        /// Both bounds start at Decimal.MinValue, so an unset maximum compares lower than any real
        /// total; check for the sentinel before comparing.
        /// </summary>
        private decimal _vlValorMinimo = Decimal.MinValue;
        public decimal vlValorMinimo
        {
            get { return _vlValorMinimo; }
            set { _vlValorMinimo = value; }
        }

        private decimal _vlValorMaximo = Decimal.MinValue;

        public decimal vlValorMaximo
        {
            get { return _vlValorMaximo; }
            set { _vlValorMaximo = value; }
        }

        /// <summary>
        /// Callers only see this value as cdMoeda, although the field is named _nrMoeda.
        /// </summary>
        private Moeda _nrMoeda = Moeda.None;

        public Moeda cdMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        /// <summary>
        /// Choice applied when the maximum is exceeded; the field after it covers the minimum not
        /// being reached.
        /// </summary>
        private eFINRegraExcedeuLimitesDeRegraDeCobranca _nrRegraExcedeLimite = eFINRegraExcedeuLimitesDeRegraDeCobranca.None;

        public eFINRegraExcedeuLimitesDeRegraDeCobranca nrRegraExcedeLimite
        {
            get { return _nrRegraExcedeLimite; }
            set { _nrRegraExcedeLimite = value; }
        }

        private eFINRegraNaoAtingeMinimoLimitesDeRegraDeCobranca _nrRegraNaoAtingeMinimo = eFINRegraNaoAtingeMinimoLimitesDeRegraDeCobranca.None;

        public eFINRegraNaoAtingeMinimoLimitesDeRegraDeCobranca nrRegraNaoAtingeMinimo
        {
            get { return _nrRegraNaoAtingeMinimo; }
            set { _nrRegraNaoAtingeMinimo = value; }
        }

    }
}
