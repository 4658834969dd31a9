/*
 * Serializable IMessage holding two arrays, LancamentosPendentes and LancamentosRealizados, behind
 * plain get/set properties with no checks or copying, so either array may be null and is shared by
 * reference with whoever assigned it.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MMONDadosCalendarioDia : IMessage
    {
        private MMONLancamentoIndividualCalendarioDia[] _LancamentosPendentes;
        private MMONLancamentoRealizadoCalendarioDia[] _LancamentosRealizados;

        public MMONLancamentoIndividualCalendarioDia[] LancamentosPendentes
        {
            get { return _LancamentosPendentes; }
            set { _LancamentosPendentes = value; }
        }

        public MMONLancamentoRealizadoCalendarioDia[] LancamentosRealizados
        {
            get { return _LancamentosRealizados; }
            set { _LancamentosRealizados = value; }
        }
    }
}
