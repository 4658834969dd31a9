/*
 * Two messages for payer rows of TCLIContratoPagador. MCLIContratoPagadorBase holds the table
 * columns, and MCLIContratoPagador adds join attributes whose DataReference properties pull names
 * from related tables. The XmlInclude on the base lets XmlSerializer accept a derived
 * MCLIContratoPagador where the base type is declared. Whether a payer is a client or a branch
 * depends only on cdPagadorFilial: while it holds int.MinValue the row counts as a client, and
 * dsPagador and dsContato choose their names from that test. Unset codes and the participation
 * share start at int.MinValue or decimal.MinValue.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Declares no joins and no DataReference properties, so reads through this type return codes
    /// without names.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TCLIContratoPagador")]
    [XmlInclude(typeof(MCLIContratoPagador))]
    public class MCLIContratoPagadorBase : TORMETO.Framework.IMessage
    {
        private int _cdContratoPagador = int.MinValue;
        [PrimaryKey, Identity]
        public int cdContratoPagador { get { return _cdContratoPagador; } set { _cdContratoPagador = value; } }

        private int _cdContrato = int.MinValue;
        public int cdContrato { get { return _cdContrato; } set { _cdContrato = value; } }

        private int _cdPagador = int.MinValue;
        public int cdPagador { get { return _cdPagador; } set { _cdPagador = value; } }

        /// <summary>
        /// Payer's share of the contract; decimal.MinValue means not set, and no range is checked
        /// here.
        /// </summary>
        private decimal _vlPctParticipacao = decimal.MinValue;
        public decimal vlPctParticipacao { get { return _vlPctParticipacao; } set { _vlPctParticipacao = value; } }

        /// <summary>
        /// isCliente tests this field: any value other than int.MinValue marks the payer as a
        /// branch.
        /// </summary>
        private int _cdPagadorFilial = int.MinValue;
        public int cdPagadorFilial { get { return _cdPagadorFilial; } set { _cdPagadorFilial = value; } }

        private int _cdContatoMatriz = int.MinValue;
        public int cdContatoMatriz { get { return _cdContatoMatriz; } set { _cdContatoMatriz = value; } }

        private int _cdContatoFilial = int.MinValue;
        public int cdContatoFilial { get { return _cdContatoFilial; } set { _cdContatoFilial = value; } }

        private int _cdPagadorEndereco = int.MinValue;
        public int cdPagadorEndereco { get { return _cdPagadorEndereco; } set { _cdPagadorEndereco = value; } }

        /// <summary>
        /// Backing field for cdGrupoImpressao, which is declared further down.
        /// </summary>
        private int _cdGrupoImpressao = int.MinValue;
        private int _cdMoeda = int.MinValue;
        public int cdMoeda { get { return _cdMoeda; } set { _cdMoeda = value; } }

        private int _cdGrupoImposto = int.MinValue;
        public int cdGrupoImposto { get { return _cdGrupoImposto; } set { _cdGrupoImposto = value; } }

        /// <summary>
        /// Stored as an enum; cdFormaPagamentoText translates its member name for display.
        /// </summary>
        private FormaDePagamentoLancamentoFinanceiro _cdFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;

        public FormaDePagamentoLancamentoFinanceiro cdFormaPagamento
        {
            get
            {
                return _cdFormaPagamento;
            }
            set
            {
                _cdFormaPagamento = value;
            }
        }

        [NoAutoDataLayerFill]
        public string cdFormaPagamentoText
        {
            get
            {
                return BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), this._cdFormaPagamento.ToString());
            }
        }

        private int _cdCondicaoPagamento = int.MinValue;
        public int cdCondicaoPagamento { get { return _cdCondicaoPagamento; } set { _cdCondicaoPagamento = value; } }

        public int cdGrupoImpressao { get { return _cdGrupoImpressao; } set { _cdGrupoImpressao = value; } }

        /// <summary>
        /// Uses ContratoAplicabilidade, a different enum from the AplicabilidadeParaGrupos used by
        /// the tax group message.
        /// </summary>
        private ContratoAplicabilidade _nrAplicabilidade = ContratoAplicabilidade.None;
        public ContratoAplicabilidade nrAplicabilidade { get { return _nrAplicabilidade; } set { _nrAplicabilidade = value; } }

        private bool _inEnderecoPreferencial = false;
        public bool inEnderecoPreferencial { get { return _inEnderecoPreferencial; } set { _inEnderecoPreferencial = value; } }

        private bool _inPadraoCliente = false;
        public bool inPadraoCliente { get { return _inPadraoCliente; } set { _inPadraoCliente = value; } }

        /// <summary>
        /// Joined to MContatoGeral in the derived class; when that join finds a name, dsContato
        /// prefers it over the matrix and branch contacts.
        /// </summary>
        private int _cdContatoGeral = int.MinValue;
        public int cdContatoGeral { get { return _cdContatoGeral; } set { _cdContatoGeral = value; } }

        [NoAutoDataLayerFill]
        public string nrAplicabilidadeText
        {
            get
            {
                return BindListObject.Translate(typeof(ContratoAplicabilidade), this._nrAplicabilidade.ToString());
            }
        }

        /// <summary>
        /// True only while cdPagadorFilial is int.MinValue. For example, cdPagadorFilial = 12 gives
        /// false, and so does any other assigned number, including zero or a negative one.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool isCliente
        {
            get
            {
                if (this._cdPagadorFilial == int.MinValue)
                    return true;
                else
                    return false;
            }
        }
    }

    /// <summary>
    /// Every join here is LEFT except the one on cdContrato. A payer therefore loads even when its
    /// branch, contacts, address, currency, tax group or payment condition is unset or has no
    /// match. The INNER JOIN on cdContrato leaves out payers whose contract row is not found.
    /// </summary>
    [Join(typeof(MCLIContratoPagador), "cdPagador", TORMETO.Framework.Data.JoinType.LEFT_JOIN, typeof(MClienteSimples), "cdCliente")]
    [Join(typeof(MCLIContratoPagador), "cdPagadorFilial", TORMETO.Framework.Data.JoinType.LEFT_JOIN, typeof(MFilial), "cdFilial")]
    [Join(typeof(MCLIContratoPagador), "cdContatoMatriz", TORMETO.Framework.Data.JoinType.LEFT_JOIN, typeof(MContato), "cdContato")]
    [Join(typeof(MCLIContratoPagador), "cdPagadorEndereco", TORMETO.Framework.Data.JoinType.LEFT_JOIN, typeof(MEnderecoCliente), "cdEnderecoCliente")]
    [Join(typeof(MCLIContratoPagador), "cdMoeda", TORMETO.Framework.Data.JoinType.LEFT_JOIN, typeof(MSISMoeda), "cdMoeda")]
    [Join(typeof(MCLIContratoPagador), "cdGrupoImposto", TORMETO.Framework.Data.JoinType.LEFT_JOIN, typeof(MADMGrupoImposto), "cdGrupoImposto")]
    [Join(typeof(MCLIContratoPagador), "cdCondicaoPagamento", TORMETO.Framework.Data.JoinType.LEFT_JOIN, typeof(MFINCondicaoPagamentoBase), "cdCondicaoPagamento")]
    [Join(typeof(MCLIContratoPagador), "cdContatoFilial", TORMETO.Framework.Data.JoinType.LEFT_JOIN, typeof(MContatoFilial), "cdContato")]
    [Join(typeof(MCLIContratoPagador), "cdContrato", TORMETO.Framework.Data.JoinType.INNER_JOIN, typeof(MCLIContrato), "cdContrato")]
    [Join(typeof(MCLIContratoPagador), "cdContatoGeral", TORMETO.Framework.Data.JoinType.LEFT_JOIN, typeof(MContatoGeral), "cdContatoGeral")]
    public class MCLIContratoPagador : MCLIContratoPagadorBase
    {
        /// <summary>
        /// dsPagadorCliente and dsPagadorFilial come from separate joins on cdPagador and
        /// cdPagadorFilial; dsPagador returns one of them.
        /// </summary>
        [DataReference(typeof(MClienteSimples), "dsNome")]
        public string dsPagadorCliente { get; set; }

        [DataReference(typeof(MFilial), "dsNome")]
        public string dsPagadorFilial { get; set; }

        [DataReference(typeof(MContato), "dsNome")]
        public string dsContatoMatriz { get; set; }

        [DataReference(typeof(MContatoFilial), "dsNome")]
        public string dsContatoFilial { get; set; }

        [DataReference(typeof(MContatoGeral), "dsNome")]
        public string dsContatoGeral { get; set; }

        [DataReference(typeof(MEnderecoCliente), "dsLogradouro")]
        public string dsPagadorEndereco { get; set; }

        [DataReference(typeof(MSISMoeda), "dsNome")]
        public string dsMoeda { get; set; }

        /// <summary>
        /// Reads the tax group's own dsGrupoImposto column through the LEFT JOIN on cdGrupoImposto.
        /// </summary>
        [DataReference(typeof(MADMGrupoImposto), "dsGrupoImposto")]
        public string dsGrupoImposto { get; set; }

        [DataReference(typeof(MFINCondicaoPagamentoBase), "dsCondicaoPagamento")]
        public string dsCondicaoPagamento { get; set; }

        [NoAutoDataLayerFill]
        public string dsPagador
        {
            get
            {
                // A client payer shows the client name from the cdPagador join; otherwise the
                // branch name from the cdPagadorFilial join is shown. Either may be null when its
                // left join found no row.
                if (this.isCliente)
                    return this.dsPagadorCliente;
                else if (!this.isCliente)
                    return this.dsPagadorFilial;
                else
                    return string.Empty;
            }
        }

        [NoAutoDataLayerFill]
        public string dsContato
        {
            get
            {
                // A non-null general contact wins over both others, even an empty string, because
                // only null is tested. For example, with dsContatoGeral null and cdPagadorFilial =
                // 12, the branch contact dsContatoFilial is returned.
                if (this.dsContatoGeral != null)
                    return this.dsContatoGeral;
                else if (this.isCliente)
                    return this.dsContatoMatriz;
                else if (!this.isCliente)
                    return this.dsContatoFilial;
                else
                    return string.Empty;
            }
        }

        // Campos para consulta
        [DataReference(typeof(MCLIContrato), "nrSituacaoContrato")]
        public Int32 nrSituacaoContrato { get; set; }
        /// <summary>
        /// Contract fields taken through the INNER JOIN on cdContrato and kept on the payer so that
        /// queries can filter and list by them.
        /// </summary>
        [DataReference(typeof(MCLIContrato), "dsTitulo")]
        public string dsTitulo { get; set; }
        [DataReference(typeof(MCLIContrato), "nrContrato")]
        public Int32 nrContrato { get; set; }
    }
}
