/*
 * Extends an entry type from the CPF/CNPJ family with a tax name, tax code and tax amount. It also
 * adds display-oriented read-only values. These are the issue date as text, a due date that falls
 * back to the entry date, and the net value signed by the direction of money flow. Every member
 * added here is marked NoAutoDataLayerFill.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MMONLancamentoFinanceiroImposto2 : MMONLancamentoFinanceiroCPFCNPJ, ICloneable
    {
        #region Atributos

        private string _dsNomeImposto = null;
        private decimal _vlValorImposto = Decimal.MinValue;
        private int _cdImpostoRetidoNaFonte = int.MinValue;

        #endregion

        #region Propriedades

        [NoAutoDataLayerFill()]
        public string dsNomeImposto
        {
            get { return _dsNomeImposto; }
            set { _dsNomeImposto = value; }
        }


        [NoAutoDataLayerFill()]
        public int cdImpostoRetidoNaFonte
        {
            get { return _cdImpostoRetidoNaFonte; }
            set { _cdImpostoRetidoNaFonte = value; }
        }


        [NoAutoDataLayerFill()]
        public decimal vlValorImposto
        {
            get { return _vlValorImposto; }
            set { _vlValorImposto = value; }
        }
        [NoAutoDataLayerFill()]
        public string dsDataDeEmissao
        {
            // Returns "SEM DATA" for the unset date. Otherwise it formats the date as
            // day/month/four-digit year. In a .NET custom format the "/" is the current culture's
            // date separator.
            get { return dtEmissao == DateTime.MinValue ? "SEM DATA" : dtEmissao.ToString("dd/MM/yyyy"); }
        }
        [NoAutoDataLayerFill()]
        public new DateTime dtVencimento
        {
            get
            {
                if (base.dtVencimento == DateTime.MinValue)
                {
                    return this.dtLancamento;
                }
                else
                {
                    return base.dtVencimento;
                }
            }
            set
            {
                base.dtVencimento = value;
            }


        }

        [NoAutoDataLayerFill()]
        public decimal vlValorLiquidoComSinal
        {
            get
            {
                // Money flowing in keeps a positive sign. This covers receivables, reimbursement
                // payments, advances, and transfers that have only a target account. Every other
                // case, including a transfer with a source account, is negated. For example, a net
                // value of 100 on a payable reads as -100, and an unset net value reads as 0
                // either way.
                if (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber
                    || nrModalidade == ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso
                    || nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento
                    || (nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia && cdContaFinanceiraDestino != Int32.MinValue
                        && cdContaFinanceiraOrigem == Int32.MinValue))
                {
                    return vlValorLiquidoNaoNulo;
                }
                else
                {
                    return -1 * vlValorLiquidoNaoNulo;
                }
            }
        }

        #endregion
    }
}
