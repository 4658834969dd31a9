/*
 * Describes one financial entry row together with its chart-of-accounts context. The join
 * attributes link the entry to its origin and destination financial accounts, its category and its
 * area, and the DataReference properties receive the joined columns. The destination account is
 * joined through the separate _MMONContaFinanceira type so that both account names can come back
 * in the same row. vlValorLancamentoComSinal is virtual and returns the unsigned amount here. The
 * subclasses named in the XmlInclude attributes override it to sign the amount for one client,
 * employee, financial account or ledger account.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The XmlInclude attributes let XmlSerializer accept subclass instances wherever this type is
    /// declared. The joins are left outer, so an entry with no account, category or area is still
    /// returned, and the fields that depend on the missing row keep their defaults.
    /// </summary>
    [Serializable]
    [JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraOrigem", JoinType.LeftOuterJoin, typeof(MMONContaFinanceira), "cdContaFinanceira")]
    [JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraDestino", JoinType.LeftOuterJoin, typeof(_MMONContaFinanceira), "cdContaFinanceira")]
    [JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", JoinType.LeftOuterJoin, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdArea", JoinType.LeftOuterJoin, typeof(MArea), "cdArea")]
    [System.Xml.Serialization.XmlInclude(typeof(MMONLancamentoClienteContabil))]
    [System.Xml.Serialization.XmlInclude(typeof(MMONLancamentoFuncionarioContabil))]
    [System.Xml.Serialization.XmlInclude(typeof(MMONLancamentoContaFinanceiraContabil))]
    [System.Xml.Serialization.XmlInclude(typeof(MMONLancamentoContaContabil))]
    public class MMONLancamentoFinanceiroPlanoDeContas : MMONLancamentoRecorrenteSimples
    {
        public int cdContaFinanceiraOrigem
        {
            get { return _cdContaFinanceiraOrigem; }
            set { _cdContaFinanceiraOrigem = value; }
        }
        public int cdContaFinanceiraDestino
        {
            get { return _cdContaFinanceiraDestino; }
            set { _cdContaFinanceiraDestino = value; }
        }
        public DateTime dtInclusaoRegistro
        {
            get { return _dtInclusaoRegistro; }
            set { _dtInclusaoRegistro = value; }
        }
        /// <summary>
        /// The credit and debit account kinds and codes are read from the entry's category, not
        /// from the entry itself. The subclasses compare these values to decide whether the amount
        /// counts as negative, positive or zero.
        /// </summary>
        [DataReference(typeof(MMONCategoriaLancamento), "nrContaCredito")]
        public TipoContaCategoriaLancamento nrContaCredito
        {
            get { return _nrContaCredito; }
            set { _nrContaCredito = value; }
        }
        [DataReference(typeof(MMONCategoriaLancamento), "nrContaDebito")]
        public TipoContaCategoriaLancamento nrContaDebito
        {
            get { return _nrContaDebito; }
            set { _nrContaDebito = value; }
        }
        [DataReference(typeof(MMONCategoriaLancamento), "cdContaCredito")]
        public int cdContaCredito
        {
            get { return _cdContaCredito; }
            set { _cdContaCredito = value; }
        }
        [DataReference(typeof(MMONCategoriaLancamento), "cdContaDebito")]
        public int cdContaDebito
        {
            get { return _cdContaDebito; }
            set { _cdContaDebito = value; }
        }
        /// <summary>
        /// The category's standard type is used by the client subclass to decide which paid fee or
        /// expense entries count toward a client.
        /// </summary>
        [DataReference(typeof(MMONCategoriaLancamento), "nrTipoDeCategoriaPadrao")]
        public TipoDeCategoriaPadrao nrTipoDeCategoriaPadrao
        {
            get { return _nrTipoDeCategoriaPadrao; }
            set { _nrTipoDeCategoriaPadrao = value; }
        }
        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        public string dsCategoriaLancamento
        {
            get { return _dsCategoriaLancamento; }
            set { _dsCategoriaLancamento = value; }
        }
        [DataReference(typeof(MMONContaFinanceira), "dsNome")]
        public string dsNomeContaFinanceiraOrigem
        {
            get { return _dsNomeContaFinanceiraOrigem; }
            set { _dsNomeContaFinanceiraOrigem = value; }
        }
        [DataReference(typeof(_MMONContaFinanceira), "dsNome")]
        public string dsNomeContaFinanceiraDestino
        {
            get { return _dsNomeContaFinanceiraDestino; }
            set { _dsNomeContaFinanceiraDestino = value; }
        }
        [DataReference(typeof(MArea), "dsNome")]
        public string dsArea
        {
            get { return _dsArea; }
            set { _dsArea = value; }
        }
        /// <summary>
        /// The value is computed rather than filled by the data layer. The base version returns
        /// vlValorLancamentoEmReais unchanged, whatever the direction of the entry.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public virtual decimal vlValorLancamentoComSinal
        {
            get
            {
                return vlValorLancamentoEmReais;
            }
        }
        /// <summary>
        /// The value is not filled from the query. It stays at decimal.MinValue until a caller
        /// assigns it.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public decimal vlNovoSaldo
        {
            get { return _vlNovoSaldo; }
            set { _vlNovoSaldo = value; }
        }
        /// <summary>
        /// These defaults (int.MinValue, None, decimal.MinValue) mark values that have not been
        /// set. Code that compares against them, such as the reference-account checks in
        /// subclasses, relies on these exact defaults.
        /// </summary>
        private int _cdContaFinanceiraOrigem = int.MinValue;
        private int _cdContaFinanceiraDestino = int.MinValue;
        private DateTime _dtInclusaoRegistro = DateTime.MinValue;
        private TipoContaCategoriaLancamento _nrContaCredito = TipoContaCategoriaLancamento.None;
        private TipoContaCategoriaLancamento _nrContaDebito = TipoContaCategoriaLancamento.None;
        private int _cdContaCredito = int.MinValue;
        private int _cdContaDebito = int.MinValue;
        private TipoDeCategoriaPadrao _nrTipoDeCategoriaPadrao = TipoDeCategoriaPadrao.None;
        private decimal _vlNovoSaldo = decimal.MinValue;

        private string _dsNomeContaFinanceiraOrigem;
        private string _dsNomeContaFinanceiraDestino;
        private string _dsCategoriaLancamento;
        private string _dsArea;
    }
}
