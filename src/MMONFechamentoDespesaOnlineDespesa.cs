/*
 * Represents an expense row of the closing list, filled through left joins from the closing table
 * to the employee, the client, the other payer source, the category and its parent category
 * (through a second alias type), and the financial entry. Because the joins are left joins, any of
 * the looked-up names may come back null. dsCategoriaComposto, dsFontePagRec and dsNomeFuncionario
 * choose among them or supply a fixed fallback. vlTaxaCambio is redeclared so the rate can be read
 * from the financial entry.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    [Join(typeof(MMONFechamentoOnline), "cdfuncionario", JoinType.Left, typeof(MFuncionario), "cdFuncionario")]
    [Join(typeof(MMONFechamentoOnline), "cdFontePagRecCliente", JoinType.Left, typeof(_MCliente), "cdCliente")]
    [Join(typeof(MMONFechamentoOnline), "cdFontePagRecOutros", JoinType.Left, typeof(MMONFontePagRec), "cdFontePagRec")]
    [Join(typeof(MMONFechamentoOnline), "cdCategoriaLancamento", JoinType.Left, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [Join(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.Left, typeof(_MMONCategoriaLancamento1), "cdCategoriaLancamento")]
    [Join(typeof(MMONFechamentoOnline), "cdLancamentoFinanceiro", JoinType.Left, typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro")]
    public class MMONFechamentoDespesaOnlineDespesa : MMONFechamentoDespesaOnlineEvento
    {
        #region Campos de referência
        private string _dsCategoriaLancamento;
        private string _dsCategoriaLancamentoPai;

        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        public string dsCategoriaLancamento
        {
            get { return _dsCategoriaLancamento; }
            set { _dsCategoriaLancamento = value; }
        }

        [DataReference(typeof(_MMONCategoriaLancamento1), "dsNome")]
        public string dsCategoriaLancamentoPai
        {
            get { return _dsCategoriaLancamentoPai; }
            set { _dsCategoriaLancamentoPai = value; }
        }

        /// <summary>
        /// Because this uses new instead of override, base-class code still calls its own getter.
        /// Both getters read the protected _vlTaxaCambio, though, so vlValorComCambio and
        /// dsTaxaCambio see the rate loaded here. A Decimal.MinValue (unloaded) rate reads as 1.
        /// </summary>
        [DataReference(typeof(MMONLancamentoFinanceiro))]
        public new decimal vlTaxaCambio
        {
            get { return _vlTaxaCambio == Decimal.MinValue ? 1 : this._vlTaxaCambio; }
            set { _vlTaxaCambio = value; }
        }

        /// <summary>
        /// Example: parent "Custas" and child "Taxa: Judicial" give "Custas : TaxaJudicial". Spaces
        /// and colons are stripped only from the child name. A null or blank parent returns the
        /// child name unchanged.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsCategoriaComposto
        {
            get 
            {
                if (this.dsCategoriaLancamentoPai == null || this.dsCategoriaLancamentoPai.Trim() == "")
                {
                    return this.dsCategoriaLancamento; 
                }
                else
                {
                    return this.dsCategoriaLancamentoPai + " : " + this.dsCategoriaLancamento.Replace(" ", "").Replace(":", "");
                }
            }
        }

        private string _dsFontePagRecCliente;

        [DataReference(typeof(_MCliente), "dsNome")]
        public string dsFontePagRecCliente
        {
            get { return _dsFontePagRecCliente; }
            set { _dsFontePagRecCliente = value; }
        }

        private string _dsFontePagRecOutros;

        [DataReference(typeof(MMONFontePagRec), "dsNome")]
        public string dsFontePagRecOutros
        {
            get { return _dsFontePagRecOutros; }
            set { _dsFontePagRecOutros = value; }
        }

        /// <summary>
        /// A non-blank client name wins. Otherwise the other source's name is returned, and that
        /// name can itself be null when neither join matched.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsFontePagRec
        {
            get 
            {
                if (this.dsFontePagRecCliente != null && this.dsFontePagRecCliente.Trim() != "")
                {
                    return this.dsFontePagRecCliente;
                }
                return this.dsFontePagRecOutros;
            }
        }

        private bool _inDebitavel;

        public bool inDebitavel
        {
            get { return _inDebitavel; }
            set { _inDebitavel = value; }
        }

        private string _dsNomeFuncionario;

        [DataReference(typeof(MFuncionario), "dsNome")]
        public string dsNomeFuncionario
        {
            // A null or empty name, for example when the left join found no employee, reads as the
            // fixed label, so this getter never returns null or empty. The setter still stores the
            // raw value.
            get {
                if (this._dsNomeFuncionario == null || this._dsNomeFuncionario.Length == 0)
                {
                    return "Despesa do Escritório";
                }
                return this._dsNomeFuncionario; } 
            set { _dsNomeFuncionario = value; }
        } 

        /// <summary>
        /// Int32.MinValue means no financial entry is linked; the value comes from the closing
        /// row's own column, which is also the join key.
        /// </summary>
        private int _cdLancamentoFinanceiro = Int32.MinValue;
        public int cdLancamentoFinanceiro
        {
            get { return _cdLancamentoFinanceiro; }
            set { _cdLancamentoFinanceiro = value; }
        }

        private string _dsObservacao;

        [DataReference(typeof(MMONLancamentoFinanceiro), "dsObservacao")]
        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }

        /// <summary>
        /// The unset value here is -1, while the sibling row type uses Int32.MinValue, so code that
        /// compares against a "no group" sentinel must use the right one for each class.
        /// </summary>
        private int _cdAgrupamento = -1;
        [DataReference(typeof(MMONLancamentoFinanceiro), "cdAgrupamento")]
        public int cdAgrupamento
        {
            get { return _cdAgrupamento; }
            set { _cdAgrupamento = value; }
        }
        #endregion
    }
}
