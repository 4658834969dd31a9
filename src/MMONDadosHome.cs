/*
 * Serializable IMessage that bundles four values: an array of MMONLancamentoFinanceiroHome rows,
 * one MMONSomaDeReceitasDespesas object, an array of MMONContaFinanceiraSimples and an array of
 * MMONLancamentoFinanceiroFluxoDeCaixa rows. Every property is a plain pass-through with no
 * validation or copying, so arrays are shared by reference and any member stays null until a
 * caller sets it.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MMONDadosHome : IMessage
    {
        private MMONLancamentoFinanceiroHome[] _LancamentosPendentes;
        private MMONSomaDeReceitasDespesas _SomaDeReceitasDespesas;
        private MMONContaFinanceiraSimples[] _ContasFinanceirasParaFluxoDeCaixa;
        private MMONLancamentoFinanceiroFluxoDeCaixa[] _LancamentosFluxoDeCaixa;

        public MMONLancamentoFinanceiroHome[] LancamentosPendentes
        {
            get { return _LancamentosPendentes; }
            set { _LancamentosPendentes = value; }
        }

        public MMONSomaDeReceitasDespesas SomaDeReceitasDespesas
        {
            get { return _SomaDeReceitasDespesas; }
            set { _SomaDeReceitasDespesas = value; }
        }

        public MMONContaFinanceiraSimples[] ContasFinanceirasParaFluxoDeCaixa
        {
            get { return _ContasFinanceirasParaFluxoDeCaixa; }
            set { _ContasFinanceirasParaFluxoDeCaixa = value; }
        }

        public MMONLancamentoFinanceiroFluxoDeCaixa[] LancamentosFluxoDeCaixa
        {
            get { return _LancamentosFluxoDeCaixa; }
            set { _LancamentosFluxoDeCaixa = value; }
        }
    }
}
