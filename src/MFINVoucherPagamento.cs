/*
 * Models payment vouchers in three layers. MFINVoucherPagamentoBase maps the TFINVoucherPagamento
 * columns. MFINVoucherPagamento adds joins to voucher, funcionario, financial account and payment
 * form, and pulls their descriptions and the voucher's cdEscritorio. MFINVoucherPagamentoDetalhe
 * adds arrays of expense lancamentos. The XmlInclude attributes chain base to middle to detail, so
 * XmlSerializer accepts a derived instance where a base type is declared.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    #region MFINVoucherPagamentoBase
    /// <summary>
    /// Names only MFINVoucherPagamento; the detail type is reached through the XmlInclude on that
    /// class.
    /// </summary>
    [Serializable]
    [DefaultTableName("TFINVoucherPagamento")]
    [XmlInclude(typeof(MFINVoucherPagamento))]
    public class MFINVoucherPagamentoBase : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Auto-property with no initializer, so unlike the other codes it starts at 0, not
        /// int.MinValue.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdVoucherPagamento { get; set; }

        public int cdVoucher { get { return _cdVoucher; } set { _cdVoucher = value; } }
        private int _cdVoucher = int.MinValue;
        [DataReference(typeof(MFINVoucher), "dsNome")]
        public string dsVoucher { get; set; }

        public DateTime dtTransacao { get { return _dtTransacao; } set { _dtTransacao = value; } }
        private DateTime _dtTransacao = DateTime.MinValue;

        public DateTime dtPeriodoInicial { get { return _dtPeriodoInicial; } set { _dtPeriodoInicial = value; } }
        private DateTime _dtPeriodoInicial = DateTime.MinValue;

        public DateTime dtPeriodoFinal { get { return _dtPeriodoFinal; } set { _dtPeriodoFinal = value; } }
        private DateTime _dtPeriodoFinal = DateTime.MinValue;

        /// <summary>
        /// Built on each read from both period dates with ToShortDateString, so the format follows
        /// the current culture. An unset date prints as DateTime.MinValue in that format.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsPeriodo { get { return _dtPeriodoInicial.ToShortDateString() + " - " + _dtPeriodoFinal.ToShortDateString(); } }

        public DateTime dtPrevisaoPagamento { get { return _dtPrevisaoPagamento; } set { _dtPrevisaoPagamento = value; } }
        private DateTime _dtPrevisaoPagamento = DateTime.MinValue;

        public decimal vlPagamento { get { return _vlPagamento; } set { _vlPagamento = value; } }
        private decimal _vlPagamento = decimal.MinValue;

        public string dsObservacao { get; set; }

        public int cdFuncionario { get { return _cdFuncionario; } set { _cdFuncionario = value; } }
        private int _cdFuncionario = int.MinValue;

        public StatusVoucherFechamento cdSituacao { get { return _cdSituacao; } set { _cdSituacao = value; } }
        private StatusVoucherFechamento _cdSituacao = StatusVoucherFechamento.None;

        public int cdContaFinanceira { get { return _cdContaFinanceira; } set { _cdContaFinanceira = value; } }
        private int _cdContaFinanceira = int.MinValue;

        /// <summary>
        /// An int here, joined below to MSISFormaPagamento, rather than the
        /// FormaDePagamentoLancamentoFinanceiro enum used elsewhere.
        /// </summary>
        public int cdFormaPagamento { get { return _cdFormaPagamento; } set { _cdFormaPagamento = value; } }
        private int _cdFormaPagamento = int.MinValue;

        public string nrDoctoSAP { get; set; }

        public string cdEmpresaSAP { get { return _cdEmpresaSAP; } set { _cdEmpresaSAP = value; } }
        private string _cdEmpresaSAP;

        public string nrAnoSAP { get { return _nrAnoSAP; } set { _nrAnoSAP = value; } }
        private string _nrAnoSAP;
    }
    #endregion

    #region MFINVoucherPagamento
    /// <summary>
    /// The two Inner joins drop any voucher payment whose cdContaFinanceira or cdFormaPagamento has
    /// no match in its table. The Left joins keep rows with no matching voucher or funcionario.
    /// </summary>
    [Serializable]
    [Join(typeof(MFINVoucherPagamento), "cdVoucher", TORMETO.Framework.Data.JoinType.Left, typeof(MFINVoucher), "cdVoucher")]
    [Join(typeof(MFINVoucherPagamento), "cdFuncionario", TORMETO.Framework.Data.JoinType.Left, typeof(MFuncionarioSimples), "cdFuncionario")]
    [Join(typeof(MFINVoucherPagamento), "cdContaFinanceira", TORMETO.Framework.Data.JoinType.Inner, typeof(MMONContaFinanceira), "cdContaFinanceira")]
    [Join(typeof(MFINVoucherPagamento), "cdFormaPagamento", TORMETO.Framework.Data.JoinType.Inner, typeof(MSISFormaPagamento), "cdFormaPagamento")]
    [XmlInclude(typeof(MFINVoucherPagamentoDetalhe))]
    public class MFINVoucherPagamento : MFINVoucherPagamentoBase
    {
        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsNomeFuncionario { get; set; }
        [DataReference(typeof(MMONContaFinanceira), "dsNome")]
        public string dsContaFinanceira { get; set; }
        [DataReference(typeof(MSISFormaPagamento), "dsFormaPagamento")]
        public string dsFormaPagamento { get; set; }
        /// <summary>
        /// Read from the joined MFINVoucher row through cdVoucher, not from a column of this table.
        /// </summary>
        [DataReference(typeof(MFINVoucher), "cdEscritorio")]
        public int cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }
        private int _cdEscritorio = int.MinValue;

        /// <summary>
        /// The three counts are NoAutoDataLayerFill auto-properties, so they start at 0 and stay 0
        /// unless other code sets them.
        /// </summary>
        [NoAutoDataLayerFill]
        public int QtdeConciliadas { get; set; }

        [NoAutoDataLayerFill]
        public int QtdeLancamentos { get; set; }

        [NoAutoDataLayerFill]
        public int QtdeAnexos { get; set; }

        # region Campos Auxiliares
        /// <summary>
        /// Passes cdSituacao's enum member name to BindListObject.Translate on each read; an unset
        /// status passes None.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrSituacaoText { get { return BindListObject.Translate(typeof(StatusVoucherFechamento), cdSituacao.ToString()); } }
        #endregion
    }
    #endregion

    #region MFINVoucherPagamentoDetalhe
    [Serializable]
    public class MFINVoucherPagamentoDetalhe : MFINVoucherPagamento
    {
        /// <summary>
        /// Both arrays start null and are excluded from fill; DespesasLancamentos and
        /// DespesasConciliadas are kept as separate sets of MDESLancamento.
        /// </summary>
        [NoAutoDataLayerFill]
        public MDESLancamento[] DespesasLancamentos { get { return _lancamentos; } set { _lancamentos = value; } }
        private MDESLancamento[] _lancamentos;

        [NoAutoDataLayerFill]
        public MDESLancamento[] DespesasConciliadas { get { return _lancamentosConciliados; } set { _lancamentosConciliados = value; } }
        private MDESLancamento[] _lancamentosConciliados;
    }
    #endregion
}
