/*
 * A serializable IMessage declared against TProcesso whose four properties pass straight through
 * to private fields, with no validation or derived values. The fields start at marker values
 * rather than zero: int.MinValue and decimal.MinValue for the numbers, None for the rule link and
 * Real for the currency. Because of this, an instance nobody has filled can be told apart from one
 * explicitly set to 0.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcesso")]
    public class MBancoDeHorasProcesso : IMessage
    {
        #region HideMe
        private int _cdProcesso = int.MinValue;
        /// <summary>
        /// decimal.MinValue is the unassigned marker for the block value, so a check against 0
        /// would not detect an unset instance.
        /// </summary>
        private decimal _vlBloqueioLancamentoHoras = decimal.MinValue;
        private VinculoRegraDeCobranca _nrVinculo = VinculoRegraDeCobranca.None;
        private Moeda _nrMoeda = Moeda.Real;
        #endregion

        /// <summary>
        /// Chave primária
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdProcesso
        {
            get { return this._cdProcesso; }
            set { this._cdProcesso = value; }
        }

        /// <summary>
        /// Valor de bloqueio do lançamento de horas
        /// </summary>
        public decimal vlBloqueioLancamentoHoras
        {
            get { return this._vlBloqueioLancamentoHoras; }
            set { this._vlBloqueioLancamentoHoras = value; }
        }

        /// <summary>
        /// Vinculo da regra 
        /// </summary>
        [NoAutoDataLayerFill]
        public VinculoRegraDeCobranca nrVinculo
        {
            get { return this._nrVinculo; }
            set { this._nrVinculo = value; }
        }

        /// <summary>
        /// Moeda utilizada
        /// </summary>
        [NoAutoDataLayerFill]
        public Moeda nrMoeda
        {
            get { return this._nrMoeda; }
            set { this._nrMoeda = value; }
        }
    }
}
