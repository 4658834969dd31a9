/*
 * Carries the editing state for paying a financial entry: on top of the inherited entry fields it
 * holds the paid amount, discount, fine, interest and adjustment, the allocation rows and the
 * per-series detail rows. Each amount has a read-only companion string that puts the currency
 * symbol for Moeda.Real in front of the amount, formatted with two decimals. ObtemDetalhe picks
 * one detail row for a series number and falls back to a row whose series is Int32.MinValue. The
 * ICloneable copy is shallow and shares both arrays with the original.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using Newtonsoft.Json;
using System.Linq;


namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [Serializable()]
    public class MFINLancamentoFinanceiroEdicao : MMONLancamentoEdicaoContaPagarReceber, ICloneable
    {
        #region "Variaveis de Propriedades"

        /// <summary>
        /// Allocation rows exposed through Alocacoes. The getter returns this same array, so a
        /// caller that edits its elements changes this object's data.
        /// </summary>
        MFINLancamentoFinanceiroAlocacao[] _alocacoes;

        /// <summary>
        /// All five amounts start at decimal.MinValue rather than zero. The ds* display properties
        /// pass each one through ZeroIfMinValue before formatting it.
        /// </summary>
        private decimal _vlValorLancamentoPago = decimal.MinValue;
        private decimal _vlDesconto = decimal.MinValue;
        private decimal _vlValorMulta = decimal.MinValue;
        private decimal _vlValorJuros = decimal.MinValue;
        private decimal _vlValorAjuste = decimal.MinValue;
        private string _dsObservacoesOcorrencia;
        /// <summary>
        /// Starts at Int32.MinValue, the same value that ObtemDetalhe matches as the series number
        /// of a fallback detail row.
        /// </summary>
        private int _nrSerieOcorrencia = Int32.MinValue;

        #endregion

        #region "Propriedades"

        /// <summary>Valor do lançamento</summary>
        /// <remarks>dbcolumn = vlValorLancamentoPago, datatype = decimal, alias = vlValorLancamentoPago, notnull = 1</remarks>
        public decimal vlValorLancamentoPago
        {
            get
            {
                return _vlValorLancamentoPago;
            }
            set
            {
                _vlValorLancamentoPago = value;
            }
        }
        /// <summary>Desconto do Lançamento</summary>
        public decimal vlDesconto
        {
            get
            {
                return _vlDesconto;
            }
            set
            {
                _vlDesconto = value;
            }
        }
        /// <summary>Valor da multa do lancamento</summary>
        public decimal vlValorMulta
        {
            get
            {
                return _vlValorMulta;
            }
            set
            {
                _vlValorMulta = value;
            }
        }
        /// <summary>Valor dos juros do lancamento</summary>
        public decimal vlValorJuros
        {
            get
            {
                return _vlValorJuros;
            }
            set
            {
                _vlValorJuros = value;
            }
        }
        /// <summary>Valor do ajuste do lancamento</summary>
        public decimal vlValorAjuste
        {
            get
            {
                return _vlValorAjuste;
            }
            set
            {
                _vlValorAjuste = value;
            }
        }
        /// <summary>Observações da Ocorrência</summary>
        /// <remarks>Nao tem campo correspondente no banco de dados, pois serve apenas para store de pagamento de parcelas</remarks>
        [NoAutoDataLayerFill()]
        public string dsObservacoesOcorrencia
        {
            get
            {
                return _dsObservacoesOcorrencia;
            }
            set
            {
                _dsObservacoesOcorrencia = value;
            }
        }

        /// <summary>Campo de edição do Valor do Desconto do Lançamento Financeiro</summary>
        [NoAutoDataLayerFill()]
        public string dsValorDesconto
        {
            get
            {
                // string.Format applies the #,##0.00 pattern in the current culture. A discount of
                // 1234.5 therefore shows the symbol followed by 1,234.50 under en-US or 1.234,50
                // under pt-BR. The other ds* properties follow the same pattern with their own
                // amount.
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlDesconto.ZeroIfMinValue());
            }
        }
        /// <summary>Campo de edição do Valor do Lançamento Financeiro Pago</summary>
        [NoAutoDataLayerFill()]
        public string dsValorLancamentoPago
        {
            get
            {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorLancamentoPago.ZeroIfMinValue());
            }
        }
        /// <summary>Campo de edição do Valor de multa</summary>
        [NoAutoDataLayerFill()]
        public string dsValorMulta
        {
            get
            {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorMulta.ZeroIfMinValue());
            }
        }
        /// <summary>Campo de edição do Valor de juros</summary>
        [NoAutoDataLayerFill()]
        public string dsValorJuros
        {
            get
            {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorJuros.ZeroIfMinValue());
            }
        }
        /// <summary>Campo de edição do Valor de ajuste</summary>
        [NoAutoDataLayerFill()]
        public string dsValorAjuste
        {
            get
            {
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlValorAjuste.ZeroIfMinValue());
            }
        }
        /// <summary>Array com as alocações</summary>
        [NoAutoDataLayerFill()]
        public MFINLancamentoFinanceiroAlocacao[] Alocacoes
        {
            get
            {
                return _alocacoes;
            }
            set
            {
                _alocacoes = value;
            }
        }

        /// <summary>
        /// Detail rows keyed by original series number and read by ObtemDetalhe. When this is null,
        /// every lookup returns null.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MMONLancamentoFinanceiro2ASerPago[] DetalhesSeries { get; set; }

        /// <summary>Propriedade auxiliar para seleção do número da série de ocorrência ao pagar o lançamento</summary>
        [NoAutoDataLayerFill()]
        public int nrSerieOcorrencia
        {
            get
            {
                return _nrSerieOcorrencia;
            }
            set
            {
                _nrSerieOcorrencia = value;
            }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// This explicit implementation is reachable only through an ICloneable reference.
        /// MemberwiseClone copies the Alocacoes and DetalhesSeries array references, so the copy
        /// and the original share the same arrays and elements.
        /// </summary>
        object ICloneable.Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        public MMONLancamentoFinanceiro2ASerPago ObtemDetalhe(int nrSerie)
        {
            if (DetalhesSeries == null)
                return null;

            // The query is lazy: Count() runs the filter once and FirstOrDefault runs it again.
            // Example: with rows for series 3 and Int32.MinValue, asking for 3 returns the
            // series-3 row. Asking for 5 finds nothing and falls back to the Int32.MinValue row.
            // Without such a fallback row the result is null.
            var query = DetalhesSeries.Where(d => d.nrSerieOriginal == nrSerie);
            if (query.Count() == 0)
                query = DetalhesSeries.Where(d => d.nrSerieOriginal == Int32.MinValue);

            return query.FirstOrDefault();
        }
    }
}
