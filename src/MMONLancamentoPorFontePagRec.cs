/*
 * Produces signed amounts for financial entries. MMONLancamentoPorFontePagRec signs the amount by
 * modality, and for paid version-2 entries it uses the net value instead of the gross. The four
 * *Contabil classes override the virtual signed amount from MMONLancamentoFinanceiroPlanoDeContas.
 * Each signs the amount by where a client, an employee, a financial account or a ledger account
 * sits on the category's debit or credit side: debit gives a negative amount, credit a positive
 * one, and an entry that touches neither side gives zero.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MMONLancamentoPorFontePagRec : MMONLancamentoRecorrenteSimples
    {
        /// <summary>
        /// Both source codes default to int.MinValue until the data layer fills them.
        /// </summary>
        public int cdFontePagRecOutros
        {
            get { return _cdFontePagRecOutros; }
            set { _cdFontePagRecOutros = value; }
        }
        public int cdFontePagRecCliente
        {
            get { return _cdFontePagRecCliente; }
            set { _cdFontePagRecCliente = value; }
        }
        [NoAutoDataLayerFillAttribute()]
        public decimal vlValorLancamentoComSinal
        {
            get
            {
                // The net path applies only when inPago is true, nrVersao is 2 and vlValorLiquido
                // is set. Otherwise, receivables, reimbursement payments and advances keep their
                // sign, and every other modality is negated. For example, a ContasAPagar entry of
                // 500 gives -500, and a paid version-2 receivable with net 900 gives 900.
                return inPago && nrVersao == 2 && vlValorLiquido != decimal.MinValue ? vlValorLiquidoComSinal : nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber || nrModalidade == ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso || nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento ? vlValorLancamentoEmReais : -1 * vlValorLancamentoEmReais;
            }
        }
        [NoAutoDataLayerFillAttribute()]
        public decimal vlValorLiquidoComSinal
        {
            get
            {
                // This applies the same modality sign rule as the gross amount, but to the net
                // value in reais.
                return nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber || nrModalidade == ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso || nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento ? vlValorLiquidoEmReais : -1 * vlValorLiquidoEmReais;
            }
        }
        /// <summary>
        /// Defaults to 1, so the net-value path in vlValorLancamentoComSinal stays off unless the
        /// value is set to exactly 2.
        /// </summary>
        public int nrVersao
        {
            get { return _nrVersao; }
            set { _nrVersao = value; }
        }
        
        private int _cdFontePagRecOutros = int.MinValue;
        private int _cdFontePagRecCliente = int.MinValue;
        private int _nrVersao = 1;
    }
    /// <summary>
    /// Signs entries from the client's point of view.
    /// </summary>
    [Serializable]
    public class MMONLancamentoClienteContabil : MMONLancamentoFinanceiroPlanoDeContas
    {
        [NoAutoDataLayerFillAttribute()]
        public override decimal vlValorLancamentoComSinal
        {
            get
            {
                // Only ContasAReceber entries count, plus HonorarioDespesaPago entries whose
                // category type is one of the four listed; anything else gives 0. The debit side
                // is checked first, so a category with Cliente on both sides gives a negative
                // amount. For example, HonorarioDespesaPago with HonorariosRecebidos, debit
                // Cliente and 300 gives -300.
                return 
                     nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber ? (nrContaDebito == TipoContaCategoriaLancamento.Cliente ? -1 * vlValorLancamentoEmReais : (nrContaCredito == TipoContaCategoriaLancamento.Cliente ? vlValorLancamentoEmReais : 0)) : 
                     nrModalidade == ModalidadeDeLancamentoFinanceiro.HonorarioDespesaPago && (nrTipoDeCategoriaPadrao == TipoDeCategoriaPadrao.DespesasFaturadas
                                                                    || nrTipoDeCategoriaPadrao == TipoDeCategoriaPadrao.HonorariosFaturados
                                                                    || nrTipoDeCategoriaPadrao == TipoDeCategoriaPadrao.DespesasReembolsadas
                                                                    || nrTipoDeCategoriaPadrao == TipoDeCategoriaPadrao.HonorariosRecebidos) ? 
                                                (nrContaDebito == TipoContaCategoriaLancamento.Cliente ? -1 * vlValorLancamentoEmReais : (nrContaCredito == TipoContaCategoriaLancamento.Cliente ? vlValorLancamentoEmReais : 0)) : 0;
            }
        }
    }
    /// <summary>
    /// Signs entries from the employee's point of view.
    /// </summary>
    [Serializable]
    public class MMONLancamentoFuncionarioContabil : MMONLancamentoFinanceiroPlanoDeContas
    {
        [NoAutoDataLayerFillAttribute()]
        public override decimal vlValorLancamentoComSinal
        {
            get
            {
                // Advances and reimbursement payments count only the Funcionario kind. Despesa
                // also accepts FinanceiraFuncionario on either side. Every other modality gives 0,
                // and debit is checked before credit.
                return
                     (nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento || nrModalidade == ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso) ? (nrContaDebito == TipoContaCategoriaLancamento.Funcionario ? -1 * vlValorLancamentoEmReais : (nrContaCredito == TipoContaCategoriaLancamento.Funcionario ? vlValorLancamentoEmReais : 0)) :
                     (nrModalidade == ModalidadeDeLancamentoFinanceiro.Despesa) ? (nrContaDebito == TipoContaCategoriaLancamento.Funcionario || nrContaDebito == TipoContaCategoriaLancamento.FinanceiraFuncionario ? -1 * vlValorLancamentoEmReais : (nrContaCredito == TipoContaCategoriaLancamento.Funcionario || nrContaCredito == TipoContaCategoriaLancamento.FinanceiraFuncionario? vlValorLancamentoEmReais : 0)) : 0;
                                                
            }
        }
    }
    /// <summary>
    /// Signs entries for one financial account, which the caller chooses through
    /// cdContaFinanceiraReferencia because the data layer does not fill it.
    /// </summary>
    [Serializable]
    public class MMONLancamentoContaFinanceiraContabil : MMONLancamentoFinanceiroPlanoDeContas
    {
        [NoAutoDataLayerFillAttribute()]
        public int cdContaFinanceiraReferencia
        {
            get { return _cdContaFinanceiraReferencia; }
            set { _cdContaFinanceiraReferencia = value; }
        }
        [NoAutoDataLayerFillAttribute()]
        public override decimal vlValorLancamentoComSinal
        {
            get
            {
                // The modality picks one of three rules. Advances and reimbursements use the
                // Financeira side of the category with the amount in reais. Transfers and balance
                // adjustments compare the reference account with the origin and destination and
                // use vlValorLancamento; for example, reference 7 = origin 7 with 200 gives -200,
                // and an unset reference gives 0. The expense, receivable, payable and paid fee
                // modalities accept Financeira or FinanceiraFuncionario and also use
                // vlValorLancamento.
                return 
                    (nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento || nrModalidade == ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso) ? (nrContaDebito == TipoContaCategoriaLancamento.Financeira ? -1 * vlValorLancamentoEmReais : (nrContaCredito == TipoContaCategoriaLancamento.Financeira ? vlValorLancamentoEmReais : 0)) : 
                    (nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia || nrModalidade == ModalidadeDeLancamentoFinanceiro.AjusteDeSaldo) ? (_cdContaFinanceiraReferencia == int.MinValue ? 0 : (_cdContaFinanceiraReferencia == cdContaFinanceiraOrigem ? -1 * vlValorLancamento : (_cdContaFinanceiraReferencia == cdContaFinanceiraDestino ? vlValorLancamento : 0))) :
                    (nrModalidade == ModalidadeDeLancamentoFinanceiro.Despesa || nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber || nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAPagar || nrModalidade == ModalidadeDeLancamentoFinanceiro.HonorarioDespesaPago) ? (nrContaDebito == TipoContaCategoriaLancamento.Financeira || nrContaDebito == TipoContaCategoriaLancamento.FinanceiraFuncionario ? -1 * vlValorLancamento : (nrContaCredito == TipoContaCategoriaLancamento.Financeira || nrContaCredito == TipoContaCategoriaLancamento.FinanceiraFuncionario ? vlValorLancamento : 0)) : 0;
            }
        }

        /// <summary>
        /// The default int.MinValue means no reference account is set, which makes transfers and
        /// adjustments give 0.
        /// </summary>
        private int _cdContaFinanceiraReferencia = int.MinValue;

    }
    /// <summary>
    /// Signs entries for one ledger account, chosen through cdContaReferencia.
    /// </summary>
    [Serializable]
    public class MMONLancamentoContaContabil : MMONLancamentoFinanceiroPlanoDeContas
    {
        [NoAutoDataLayerFillAttribute()]
        public int cdContaReferencia
        {
            get { return _cdContaReferencia; }
            set { _cdContaReferencia = value; }
        }
        [NoAutoDataLayerFillAttribute()]
        public override decimal vlValorLancamentoComSinal
        {
            get
            {
                // The credit code is compared before the debit code. A match on credit gives the
                // positive amount, a match on debit gives the negated amount, and no match gives
                // 0.
                return cdContaCredito == cdContaReferencia ? vlValorLancamentoEmReais : (cdContaDebito == cdContaReferencia ? -1 * vlValorLancamentoEmReais : 0);
            }
        }

        /// <summary>
        /// The data layer does not fill this value, so the caller must set it before reading the
        /// signed amount.
        /// </summary>
        private int _cdContaReferencia = int.MinValue;
    }
}
