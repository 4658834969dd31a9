/*
 * Records one ledger entry that moves vlLancamento from a debit account to a credit account,
 * mapped to TLancamento. Two left joins reach the account table twice: MConta for the debit side
 * and _MConta for the credit side. Each account then joins to its employee through
 * MFuncionarioBase or _MFuncionarioBase, so names and numbers for both sides load even when one
 * side is missing. The grid properties put these fields together for display.
 * ObtemLancamentoFinanceiro turns the entry into an accounting-adjustment record seen from one
 * chosen account.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    // The aliases _MConta and _MFuncionarioBase let the same tables be joined a second time for
    // the credit side. XmlInclude lets XmlSerializer handle an MDespesa stored where MLancamento
    // is declared.
    [Serializable]
    [DefaultTableName("TLancamento")]
    [Join(typeof(MLancamento), "cdContaDebito", JoinType.LeftJoin, typeof(MConta), "cdConta")]
    [Join(typeof(MLancamento), "cdContaCredito", JoinType.LeftJoin, typeof(_MConta), "cdConta")]
    [Join(typeof(MConta), "cdFuncionario", JoinType.LeftJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(_MConta), "cdFuncionario", JoinType.LeftJoin, typeof(_MFuncionarioBase), "cdFuncionario")]

    [XmlInclude(typeof(MDespesa))]

    #region Class MLancamento
    public class MLancamento : IMessage
    {
        private int _cdLancamento = System.Int32.MinValue;
        private int _cdEscritorio = System.Int32.MinValue;
        private DateTime _dtLancamento = System.DateTime.MinValue;
        private string _dsNomeContaDebito;
        private string _dsNomeContaCredito;
        private int _cdContaDebito = System.Int32.MinValue;
        private int _cdContaCredito = System.Int32.MinValue;
        /// <summary>
        /// _vlLancamento, _vlSaldoConta and _vlSaldoContaCredito start from Int32.MinValue, so
        /// their unset value is -2147483648, not Decimal.MinValue as for _vlSaldoPeriodo.
        /// </summary>
        private decimal _vlLancamento = System.Int32.MinValue;
        private string _dsObservacoes;
        private SituacaoDoLancamento _nrSituacao = SituacaoDoLancamento.None;
        private TipoDeLancamento _nrTipo = TipoDeLancamento.None;
        private int _cdResponsavel = System.Int32.MinValue;
        private string _dsNomeFuncionarioCredito;
        private string _dsNomeFuncionarioDebito;
        private decimal _vlSaldoConta = System.Int32.MinValue;
        private decimal _vlSaldoContaCredito = System.Int32.MinValue;
        private decimal _vlSaldoPeriodo = System.Decimal.MinValue;
        private bool _UltimoRegistro;
        /// <summary>
        /// While these are unset, the grid text begins with "-2147483648 - ".
        /// </summary>
        private int _nrContaCredito = Int32.MinValue;
        private int _nrContaDebito = Int32.MinValue;
        private bool _temAnexo;


        #region Public Properties


        [PrimaryKey]
        [Identity]
        public int cdLancamento
        {
            set { _cdLancamento = value; }
            get { return _cdLancamento; }
        }
        public int cdEscritorio
        {
            set { _cdEscritorio = value; }
            get { return _cdEscritorio; }
        }
        public DateTime dtLancamento
        {
            set { _dtLancamento = value; }
            get { return _dtLancamento; }
        }

        [NoAutoDataLayerFill]
        public string dataLancamentoText
        {
            get
            {
                // Any time-of-day part after midnight adds the time. An entry at 14:30 prints
                // "dd/MM/yyyy HH:mm:ss", while one at exactly 00:00:00 prints only "dd/MM/yyyy".
                if (dtLancamento > dtLancamento.Date)
                    return dtLancamento.ToString("dd/MM/yyyy HH:mm:ss");
                else
                    return dtLancamento.ToString("dd/MM/yyyy");
            }
        }

        public int cdContaDebito
        {
            set { _cdContaDebito = value; }
            get { return _cdContaDebito; }
        }

        [DataReference(typeof(MConta), "dsConta")]
        public string dsNomeContaDebito
        {
            set { _dsNomeContaDebito = value; }
            get { return _dsNomeContaDebito; }
        }

        /// <summary>
        /// This is filled from the debit-side account's nrConta through the MConta join.
        /// </summary>
        [DataReference(typeof(MConta), "nrConta")]
        public int nrContaDebito
        {
            set { _nrContaDebito = value; }
            get { return _nrContaDebito; }
        }

        [NoAutoDataLayerFillAttribute]
        public string dsNomeContaDebitoGrid
        {
            // Joins the account number and name, so account 101 named "Bank" gives "101 - Bank". A
            // null name leaves only the number and separator.
            get { return _nrContaDebito.ToString() + " - " + _dsNomeContaDebito; }
        }

        /// <summary>
        /// The three balance properties are not mapped and keep whatever a caller computes and
        /// assigns.
        /// </summary>
        [NoAutoDataLayerFill]
        public Decimal vlSaldoConta
        {
            get { return _vlSaldoConta; }
            set { _vlSaldoConta = value; }
        }

        [NoAutoDataLayerFill]
        public Decimal vlSaldoContaCredito
        {
            get { return _vlSaldoContaCredito; }
            set { _vlSaldoContaCredito = value; }
        }

        [NoAutoDataLayerFill]
        public decimal vlSaldoPeriodo
        {
            get { return _vlSaldoPeriodo; }
            set { _vlSaldoPeriodo = value; }
        }

        public int cdContaCredito
        {
            set { _cdContaCredito = value; }
            get { return _cdContaCredito; }
        }

        /// <summary>
        /// The credit-side name and number come through the _MConta alias, not MConta.
        /// </summary>
        [DataReference(typeof(_MConta), "dsConta")]
        public string dsNomeContaCredito
        {
            set { _dsNomeContaCredito = value; }
            get { return _dsNomeContaCredito; }
        }

        [DataReference(typeof(_MConta), "nrConta")]
        public int nrContaCredito
        {
            set { _nrContaCredito = value; }
            get { return _nrContaCredito; }
        }

        [NoAutoDataLayerFillAttribute]
        public string dsNomeContaCreditoGrid
        {
            get { return _nrContaCredito.ToString() + " - " + _dsNomeContaCredito; }
        }

        public decimal vlLancamento
        {
            set { _vlLancamento = value; }
            get { return _vlLancamento; }
        }
        public string dsObservacoes
        {
            set { _dsObservacoes = value; }
            get { return _dsObservacoes; }
        }

        public TipoDeLancamento nrTipo
        {
            set { _nrTipo = value; }
            get { return _nrTipo; }
        }

        [NoAutoDataLayerFillAttribute]
        public string nrTipoText
        {
            get { return BindListObject.Translate(typeof(TipoDeLancamento), _nrTipo.ToString()); }
        }

        public SituacaoDoLancamento nrSituacao
        {
            set { _nrSituacao = value; }
            get { return _nrSituacao; }
        }
        public int cdResponsavel
        {
            set { _cdResponsavel = value; }
            get { return _cdResponsavel; }
        }

        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionarioDebito
        {
            set { _dsNomeFuncionarioDebito = value; }
            get { return _dsNomeFuncionarioDebito; }
        }

        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionarioCredito
        {
            set { _dsNomeFuncionarioCredito = value; }
            get { return _dsNomeFuncionarioCredito; }
        }

        [NoAutoDataLayerFill]
        public string dsNomeFuncionario
        {
            get
            {
                // The credit-side employee name is used first. The debit-side name is used only
                // when the credit one is null, for example when the left join found no employee
                // for the credit account.
                if (dsNomeFuncionarioCredito == null)
                    return _dsNomeFuncionarioDebito;
                return _dsNomeFuncionarioCredito;
            }
        }
        #endregion

        [NoAutoDataLayerFill]
        public string ContaCreditoGrid
        {
            get
            {

                // Only Despesa entries show the credit account in this column.
                if (nrTipo != TipoDeLancamento.Despesa)
                    return "";
                return dsNomeContaCredito;
            }
        }

        [NoAutoDataLayerFill]
        public string ContaDebitoGrid
        {
            get
            {
                // This mirrors ContaCreditoGrid, so each row shows its account in exactly one of
                // the two columns.
                if (nrTipo != TipoDeLancamento.Despesa)
                    return dsNomeContaDebito;
                return "";
            }
        }

        [NoAutoDataLayerFillAttribute]
        public bool UltimoRegistro
        {
            get { return _UltimoRegistro; }
            set { _UltimoRegistro = value; }
        }

        [NoAutoDataLayerFillAttribute]
        public bool TemAnexo
        {
            get { return _temAnexo; }
            set { _temAnexo = value; }
        }

        /// <summary>
        /// Builds a financial record of this entry from the view of cdConta. For example, with
        /// debit 10 and credit 20, cdConta 20 sets origin 10, and cdConta 10 sets destination 20.
        /// If cdConta matches both sides, both are set; if it matches neither, both stay at the
        /// record's defaults.
        /// </summary>
        public MMONLancamentoFinanceiroPlanoDeContas ObtemLancamentoFinanceiro(int cdConta)
        {
            // An MMONLancamentoContaContabil is built and returned through the declared
            // MMONLancamentoFinanceiroPlanoDeContas type.
            MMONLancamentoContaContabil lancamentoFinanceiro = new MMONLancamentoContaContabil();

            lancamentoFinanceiro.nrModalidade = ModalidadeDeLancamentoFinanceiro.AjusteContabil;
            lancamentoFinanceiro.dtLancamento = dtLancamento;
            lancamentoFinanceiro.cdContaReferencia = cdConta;
            lancamentoFinanceiro.cdContaDebito = cdContaDebito;
            lancamentoFinanceiro.cdContaCredito = cdContaCredito;
            // The inclusion date is the entry date, not the current time.
            lancamentoFinanceiro.dtInclusaoRegistro = dtLancamento;
            
            lancamentoFinanceiro.vlValorLancamento = vlLancamento;

            // When the chosen account received the value, the debit account is recorded as the
            // origin.
            if (cdContaCredito == cdConta)
            {
                lancamentoFinanceiro.cdContaFinanceiraOrigem = cdContaDebito;
                lancamentoFinanceiro.dsNomeContaFinanceiraOrigem = dsNomeContaDebitoGrid;
            }

            // When the chosen account paid the value, the credit account is recorded as the
            // destination.
            if (cdContaDebito == cdConta)
            {
                lancamentoFinanceiro.cdContaFinanceiraDestino = cdContaCredito;
                lancamentoFinanceiro.dsNomeContaFinanceiraDestino = dsNomeContaCreditoGrid;
            }
            return lancamentoFinanceiro;
        }
    }
    #endregion
}
