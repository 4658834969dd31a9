/*
 * Describes an expense launch in two layers: MDESLancamentoBase carries the fields tied to
 * TDESLancamento, and MDESLancamento adds names read through joins to employee, currency and
 * category types, plus child objects marked NoAutoDataLayerFill. Integer and decimal fields start
 * at their MinValue and dates at DateTime.MinValue, so an unassigned value differs from zero. Two
 * read-only text properties translate the payment type and the situation enums each time they are
 * read. The XmlInclude attributes let XML serialization of the base type also carry the derived
 * classes.
 */
using System;
using System.Linq;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework;
namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TDESLancamento")]
    [System.Xml.Serialization.XmlInclude(typeof(MDESLancamento))]
    public class MDESLancamentoBase : IMessage
    {
        /// <summary>
        /// The identity primary key stays Int32.MinValue until something assigns it.
        /// </summary>
        private Int32 _cdLancamento = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public Int32 cdLancamento
        {
            get { return _cdLancamento; }
            set { _cdLancamento = value; }
        }
        /// <summary>
        /// Unlike its neighbours this is an auto-property with no MinValue-style default, so it
        /// starts null.
        /// </summary>
        public string nrLEDESExpenseCode { get; set; }

        private DateTime _dtDespesa = DateTime.MinValue;
        public DateTime dtDespesa
        {
            get { return _dtDespesa; }
            set { _dtDespesa = value; }
        }

        private DateTime _dtAprovacao = DateTime.MinValue;
        public DateTime dtAprovacao
        {
            get { return _dtAprovacao; }
            set { _dtAprovacao = value; }
        }
        /// <summary>
        /// Decimal.MinValue is the unset marker here, not zero, so a real expense of 0 can still be
        /// told apart from no value.
        /// </summary>
        private Decimal _vlDespesa = Decimal.MinValue;
        public Decimal vlDespesa
        {
            get { return _vlDespesa; }
            set { _vlDespesa = value; }
        }

        private Int32 _cdFuncionarioTransacao = Int32.MinValue;
        public Int32 cdFuncionarioTransacao
        {
            get { return _cdFuncionarioTransacao; }
            set { _cdFuncionarioTransacao = value; }
        }

        private DateTime _dtTransacao = DateTime.MinValue;
        public DateTime dtTransacao
        {
            get { return _dtTransacao; }
            set { _dtTransacao = value; }
        }

        private Int32 _cdMoeda = Int32.MinValue;
        public Int32 cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        private Int32 _cdFuncionarioFavorecido = Int32.MinValue;
        public Int32 cdFuncionarioFavorecido
        {
            get { return _cdFuncionarioFavorecido; }
            set { _cdFuncionarioFavorecido = value; }
        }

        private Int32 _cdCategoriaLancamento = Int32.MinValue;
        public Int32 cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        private Int32 _cdVoucher = Int32.MinValue;
        public Int32 cdVoucher
        {
            get { return _cdVoucher; }
            set { _cdVoucher = value; }
        }

        private Int32 _cdLiberacao = Int32.MinValue;
        public Int32 cdLiberacao
        {
            get { return _cdLiberacao; }
            set { _cdLiberacao = value; }
        }

        private Int32 _cdFornecedor = Int32.MinValue;
        public Int32 cdFornecedor
        {
            get { return _cdFornecedor; }
            set { _cdFornecedor = value; }
        }

        private string _dsDocumento;
        public string dsDocumento
        {
            get { return _dsDocumento; }
            set { _dsDocumento = value; }
        }

        private string _dsObservaAprovador;
        public string dsObservaAprovador
        {
            get { return _dsObservaAprovador; }
            set { _dsObservaAprovador = value; }
        }

        private Int32 _cdFuncionarioIndicado = Int32.MinValue;
        public Int32 cdFuncionarioIndicado
        {
            get { return _cdFuncionarioIndicado; }
            set { _cdFuncionarioIndicado = value; }
        }

        private Int32 _cdFuncionarioAprovador = Int32.MinValue;
        public Int32 cdFuncionarioAprovador
        {
            get { return _cdFuncionarioAprovador; }
            set { _cdFuncionarioAprovador = value; }
        }

        /// <summary>
        /// Starts at TipoFormaLancamento.None. nrTipoPagamentoText reads this field directly, so
        /// the translated text follows every assignment.
        /// </summary>
        private TipoFormaLancamento _nrTipoPagamento = TipoFormaLancamento.None;
        public TipoFormaLancamento nrTipoPagamento
        {
            get
            {
                return _nrTipoPagamento;
            }
            set
            {
                _nrTipoPagamento = value;
            }
        }
        private Int32 _cdEscritorio = Int32.MinValue;
        public Int32 cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        /// <summary>
        /// Distance and per-km rate are stored separately. Nothing in this class multiplies them
        /// into vlDespesa.
        /// </summary>
        private Int32 _qtKMRodado = Int32.MinValue;
        public Int32 qtKMRodado
        {
            get { return _qtKMRodado; }
            set { _qtKMRodado = value; }
        }

        private Decimal _vlKmRodado = Decimal.MinValue;
        public Decimal vlKmRodado
        {
            get { return _vlKmRodado; }
            set { _vlKmRodado = value; }
        }

        private string _dsDespesa;
        public string dsDespesa
        {
            get { return _dsDespesa; }
            set { _dsDespesa = value; }
        }

        private bool _inTextoModificado;
        public bool inTextoModificado
        {
            get { return _inTextoModificado; }
            set { _inTextoModificado = value; }
        }

        private SituacaoLancamentoDespesa _nrSituacao = SituacaoLancamentoDespesa.None;
        public SituacaoLancamentoDespesa nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        /// <summary>
        /// The text is computed on each read by passing the enum type and the member name of
        /// _nrTipoPagamento to BindListObject.Translate. There is no setter, so only
        /// nrTipoPagamento changes it.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrTipoPagamentoText
        {
            get
            {
                return BindListObject.Translate(typeof(TipoFormaLancamento), _nrTipoPagamento.ToString());
            }
        }

        /// <summary>
        /// Uses the same pattern for the situation. With the default, the name passed to Translate
        /// is "None", so an unset situation still goes through a translation lookup and is never
        /// returned as null text.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrSituacaoText
        {
            get
            {
                return BindListObject.Translate(typeof(SituacaoLancamentoDespesa), _nrSituacao.ToString());
            }
        }

        /// <summary>
        /// A bool flag marked to stay out of data-layer fill, like IsEditable below. It defaults to
        /// false.
        /// </summary>
        private bool _nrEdicaoAlocacaoDebito;
        [NoAutoDataLayerFill]
        public bool nrEdicaoAlocacaoDebito
        {
            get { return _nrEdicaoAlocacaoDebito; }
            set { _nrEdicaoAlocacaoDebito = value; }
        }

        private Int32 _cdGeracaoDespesa = Int32.MinValue;
        public Int32 cdGeracaoDespesa
        {
            get { return _cdGeracaoDespesa; }
            set { _cdGeracaoDespesa = value; }
        }

        private bool _isEditable;
        [NoAutoDataLayerFill]
        public bool IsEditable
        {
            get { return _isEditable; }
            set { _isEditable = value; }
        }
    }

    /// <summary>
    /// Five joins resolve foreign keys to display names. The favorecido, transacao and approver
    /// keys each join a different type on cdFuncionario, so each DataReference below can name the
    /// type whose dsNome it reads. Only the approver join is LeftJoin; the other four are Inner.
    /// </summary>
    [Serializable()]
    [Join(typeof(MDESLancamento), "cdFuncionarioFavorecido", JoinType.Inner, typeof(MFuncionarioSimples), "cdFuncionario")]
    [Join(typeof(MDESLancamento), "cdFuncionarioTransacao", JoinType.Inner, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MDESLancamento), "cdFuncionarioAprovador", JoinType.LeftJoin, typeof(_MFuncionarioBase1), "cdFuncionario")]
    [Join(typeof(MDESLancamento), "cdMoeda", JoinType.Inner, typeof(MSISMoeda), "cdMoeda")]
    [Join(typeof(MDESLancamento), "cdCategoriaLancamento", JoinType.Inner, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [System.Xml.Serialization.XmlInclude(typeof(MDESLancamentoComVoucherPagamento))]
    public class MDESLancamento : MDESLancamentoBase
    {
        /// <summary>
        /// The child object and the arrays in this class are marked NoAutoDataLayerFill and start
        /// null, so code that reads them needs a null check unless it assigned them itself.
        /// </summary>
        [NoAutoDataLayerFill]
        public MDESLancamentoContasPagar ContasAPagar
        {
            get;
            set;
        }

        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsNomeFuncionarioFavorecido
        {
            get;
            set;
        }

        /// <summary>
        /// Reads dsNome from the type joined on cdFuncionarioTransacao. Changing that join's type
        /// means changing this reference to match.
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionarioTransacao
        {
            get;
            set;
        }

        /// <summary>
        /// Fed by the LeftJoin on cdFuncionarioAprovador, the only optional join on this class.
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase1), "dsNome")]
        public string dsNomeFuncionarioAprovacao
        {
            get;
            set;
        }

        [DataReference(typeof(MSISMoeda), "dsNome")]
        public string dsMoeda
        {
            get;
            set;
        }

        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        public string dsCategoriaLancamento
        {
            get;
            set;
        }

        [NoAutoDataLayerFill]
        public MDESLancamentoValorDadoComplementar[] DadosComplementares
        {
            get;
            set;
        }
        [NoAutoDataLayerFill]
        public MDESLancamentoContrato[] Contratos
        {
            get;
            set;
        }

        /// <summary>
        /// This int auto-property starts at 0, not at Int32.MinValue like the base class keys. Code
        /// testing for the MinValue marker will therefore not see it as unset.
        /// </summary>
        [NoAutoDataLayerFill]
        public Int32 cdContaFinanceira
        {
            get;
            set;
        }
    }
}
