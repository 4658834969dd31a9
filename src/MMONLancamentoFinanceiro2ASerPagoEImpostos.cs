using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Mensagem para armazenar os devedores dos Clientes/Funcionarios/Outros que serão pagos.
    /// <br>Esta tabela foi criada para guardar os dados dos pagamentos que estão sendo
    /// realizados. Estes dados são para 
    /// <list type="bullet">
    /// <item>
    /// <description>Múltiplas parcelas</description>
    /// </item>
    /// <item>
    /// <description>LF com parcelas a realizar, pagar parte, Multa, Desconto, Ajuste e Juros.</description>
    /// </item>
    /// <item>
    /// <description>Lançamentos em outra moeda</description>
    /// </item>
    /// </list>
    /// </br>
    /// </summary>
    [Serializable]
    [DefaultTableName("TMONLancamentoFinanceiro2")]
    public class MMONLancamentoFinanceiro2ASerPagoEImpostos : IMessage
    {
        /// <summary>
        /// Total tax is not read from the database and is left for the caller to fill.
        /// </summary>
        private decimal _vlValorTotalImposto = decimal.MinValue;
        private decimal _vlValorLancamentoPago = decimal.MinValue;
        private decimal _vlDesconto = decimal.MinValue;
        private decimal _vlValorMulta = decimal.MinValue;
        private decimal _vlValorJuros = decimal.MinValue;
        private decimal _vlValorAjuste = decimal.MinValue;
        private decimal _vlValorNovoLancamento = decimal.MinValue;
        /// <summary>
        /// Here the key is cdLancamentoFinanceiro, not the identity column used by
        /// MMONLancamentoFinanceiro2ASerPago, so one row per entry is assumed.
        /// </summary>
        private int _cdLancamentoFinanceiro = Int32.MinValue;

        [NoAutoDataLayerFill]
        public decimal vlValorTotalImposto
        {
            get { return _vlValorTotalImposto; }
            set { _vlValorTotalImposto = value; }
        }
        public decimal vlDesconto
        {
            get { return _vlDesconto; }
            set { _vlDesconto = value; }
        }
        public decimal vlValorLancamentoPago
        {
            get { return _vlValorLancamentoPago; }
            set { _vlValorLancamentoPago = value; }
        }
        public decimal vlValorNovoLancamento
        {
            get { return _vlValorNovoLancamento; }
            set { _vlValorNovoLancamento = value; }
        }
        public decimal vlValorMulta
        {
            get { return _vlValorMulta; }
            set { _vlValorMulta = value; }
        }
        public decimal vlValorJuros
        {
            get { return _vlValorJuros; }
            set { _vlValorJuros = value; }
        }
        /// <summary>
        /// This getter returns decimal.MinValue when unset, unlike the zeroing getter in
        /// MMONLancamentoFinanceiro2ASerPago.
        /// </summary>
        public decimal vlValorAjuste
        {
            get { return _vlValorAjuste; }
            set { _vlValorAjuste = value; }
        }
        [PrimaryKey]
        public int cdLancamentoFinanceiro
        {
            get { return _cdLancamentoFinanceiro; }
            set { _cdLancamentoFinanceiro = value; }
        }
    }
}
