/*
 * Carries three decimal values for fee note limits: the monthly billing limit, the hour-entry
 * block value and the hours entered in the month. There is no logic beyond plain storage. Unlike
 * the other report rows, this class does not implement IMessage.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRptNotaHonorariosLimites
    {
        /// <summary>
        /// Plain storage with no default, so it reads as 0 until assigned.
        /// </summary>
        private decimal _vlLimiteCobrancaMensal;
        public decimal vlLimiteCobrancaMensal
        {
            get ///<summary cacheProperty="vlLimiteCobrancaMensal">
            ///</summary>
            {
                return _vlLimiteCobrancaMensal;
            }
            set
            {
                _vlLimiteCobrancaMensal = value;
            }
        }

        private decimal _vlBloqueioLancamentoHoras;
        public decimal vlBloqueioLancamentoHoras
        {
            get ///<summary cacheProperty="vlBloqueioLancamentoHoras">
            ///</summary>
            {
                return _vlBloqueioLancamentoHoras;
            }
            set
            {
                _vlBloqueioLancamentoHoras = value;
            }
        }

        private decimal _vlLancamentoHorasMes;
        public decimal vlLancamentoHorasMes
        {
            get ///<summary cacheProperty="vlLancamentoHorasMes">
            ///</summary>
            {
                return _vlLancamentoHorasMes;
            }
            set
            {
                _vlLancamentoHorasMes = value;
            }
        }
    }
}
