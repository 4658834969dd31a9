/*
 * Holds one row of the VDESLancamento view as a serializable message, with cdLancamento as the
 * identity primary key and the other stored values mapped one-to-one to columns by
 * ColumnAttributes. The columns fall into groups by name: the core entry data, then the
 * Adiantamento, Voucher, Reembolso and ContasPagar groups, each a flat set of independent fields.
 * Unset values are marked by MinValue for int, decimal and DateTime, by None for the two enums and
 * by null for strings; booleans default to false. Two read-only text properties turn the enum
 * fields into display strings through BindListObject.Translate, and MVDESLancamento extends this
 * class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// XmlInclude tells XmlSerializer about the derived MVDESLancamento, so an instance held in a
    /// base-typed field or array can be written to and read back from XML. Without it,
    /// XmlSerializer throws InvalidOperationException on the unexpected type.
    /// </summary>
    [Serializable]
    [DefaultTableName(DefaultTableNameAttribute.MessagesTableNames.VDESLancamento)]
    [XmlInclude(typeof(MVDESLancamento))]
    public class MVDESLancamentoBase : IMessage
    {
        /// <summary>
        /// The key starts at int.MinValue, the same marker the other integer columns use, so an
        /// instance whose key was never assigned can be recognised by comparing against
        /// int.MinValue.
        /// </summary>
        private int _cdLancamento = int.MinValue;
        [PrimaryKey,
        Identity,
         ColumnAttributes("cdLancamento", typeof(int), false)]
        public int cdLancamento
        {
            get { return _cdLancamento; }
            set { _cdLancamento = value; }
        }

        /// <summary>
        /// DateTime.MinValue marks an unset date here and in every other DateTime column of this
        /// class, so a date must be compared with DateTime.MinValue before it is shown or used in a
        /// range.
        /// </summary>
        private DateTime _dtDespesa = DateTime.MinValue;
        [ColumnAttributes("dtDespesa", typeof(DateTime), false)]
        public DateTime dtDespesa
        {
            get { return _dtDespesa; }
            set { _dtDespesa = value; }
        }

        /// <summary>
        /// Amounts use decimal.MinValue as their unset marker, so test for it before any
        /// arithmetic. Adding 10.00m to an unset value still gives a huge negative number, and
        /// subtracting any positive amount from it throws OverflowException.
        /// </summary>
        private decimal _vlDespesa = decimal.MinValue;
        [ColumnAttributes("vlDespesa", typeof(decimal), false)]
        public decimal vlDespesa
        {
            get { return _vlDespesa; }
            set { _vlDespesa = value; }
        }

        /// <summary>
        /// cdFuncionarioTransacao, cdFuncionarioFavorecido, cdFuncionarioIndicado and
        /// cdFuncionarioAprovador are four independent integer columns. The name columns such as
        /// dsNomeIndicado and dsNomeAprovador are separate strings, and nothing here keeps a code
        /// and its name in step.
        /// </summary>
        private int _cdFuncionarioTransacao = int.MinValue;
        [ColumnAttributes("cdFuncionarioTransacao", typeof(int), false)]
        public int cdFuncionarioTransacao
        {
            get { return _cdFuncionarioTransacao; }
            set { _cdFuncionarioTransacao = value; }
        }

        private DateTime _dtTransacao = DateTime.MinValue;
        [ColumnAttributes("dtTransacao", typeof(DateTime), false)]
        public DateTime dtTransacao
        {
            get { return _dtTransacao; }
            set { _dtTransacao = value; }
        }

        private DateTime _dtAprovacao = DateTime.MinValue;
        [ColumnAttributes("dtAprovacao", typeof(DateTime), false)]
        public DateTime dtAprovacao
        {
            get { return _dtAprovacao; }
            set { _dtAprovacao = value; }
        }

        private int _cdMoeda = int.MinValue;
        [ColumnAttributes("cdMoeda", typeof(int), false)]
        public int cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        private int _cdFuncionarioFavorecido = int.MinValue;
        [ColumnAttributes("cdFuncionarioFavorecido", typeof(int), false)]
        public int cdFuncionarioFavorecido
        {
            get { return _cdFuncionarioFavorecido; }
            set { _cdFuncionarioFavorecido = value; }
        }

        private int _cdCategoriaLancamento = int.MinValue;
        [ColumnAttributes("cdCategoriaLancamento", typeof(int), false)]
        public int cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        private int _cdVoucher = int.MinValue;
        [ColumnAttributes("cdVoucher", typeof(int), false)]
        public int cdVoucher
        {
            get { return _cdVoucher; }
            set { _cdVoucher = value; }
        }

        private int _cdLiberacao = int.MinValue;
        [ColumnAttributes("cdLiberacao", typeof(int), false)]
        public int cdLiberacao
        {
            get { return _cdLiberacao; }
            set { _cdLiberacao = value; }
        }

        private int _cdFornecedor = int.MinValue;
        [ColumnAttributes("cdFornecedor", typeof(int), false)]
        public int cdFornecedor
        {
            get { return _cdFornecedor; }
            set { _cdFornecedor = value; }
        }

        /// <summary>
        /// String columns have no initialiser, so they start as null rather than empty; code that
        /// formats, concatenates or compares them must allow for null.
        /// </summary>
        private string _dsDocumento;
        [ColumnAttributes("dsDocumento", typeof(string), false)]
        public string dsDocumento
        {
            get { return _dsDocumento; }
            set { _dsDocumento = value; }
        }

        private string _dsObservaAprovador;
        [ColumnAttributes("dsObservaAprovador", typeof(string), false)]
        public string dsObservaAprovador
        {
            get { return _dsObservaAprovador; }
            set { _dsObservaAprovador = value; }
        }

        private int _cdFuncionarioIndicado = int.MinValue;
        [ColumnAttributes("cdFuncionarioIndicado", typeof(int), false)]
        public int cdFuncionarioIndicado
        {
            get { return _cdFuncionarioIndicado; }
            set { _cdFuncionarioIndicado = value; }
        }

        private string _dsNomeIndicado;
        [ColumnAttributes("dsNomeIndicado", typeof(string), false)]
        public string dsNomeIndicado
        {
            get { return _dsNomeIndicado; }
            set { _dsNomeIndicado = value; }
        }

        private int _cdFuncionarioAprovador = int.MinValue;
        [ColumnAttributes("cdFuncionarioAprovador", typeof(int), false)]
        public int cdFuncionarioAprovador
        {
            get { return _cdFuncionarioAprovador; }
            set { _cdFuncionarioAprovador = value; }
        }

        /// <summary>
        /// inPermiteEditar and inPermiteExcluir are ints rather than bools, so besides whatever
        /// values the column supplies they have an unset state of int.MinValue. A test such as
        /// inPermiteEditar != 0 is true for that unset state.
        /// </summary>
        private int _inPermiteEditar = int.MinValue;
        [ColumnAttributes("inPermiteEditar", typeof(int), false)]
        public int inPermiteEditar
        {
            get { return _inPermiteEditar; }
            set { _inPermiteEditar = value; }
        }

        private int _inPermiteExcluir = int.MinValue;
        [ColumnAttributes("inPermiteExcluir", typeof(int), false)]
        public int inPermiteExcluir
        {
            get { return _inPermiteExcluir; }
            set { _inPermiteExcluir = value; }
        }

        /// <summary>
        /// nrSituacaoGlobal is a plain int beside the enum-typed nrSituacao further down. They are
        /// separate columns, and neither is derived from the other here.
        /// </summary>
        private int _nrSituacaoGlobal = int.MinValue;
        [ColumnAttributes("nrSituacaoGlobal", typeof(int), false)]
        public int nrSituacaoGlobal
        {
            get { return _nrSituacaoGlobal; }
            set { _nrSituacaoGlobal = value; }
        }

        private string _dsSituacaoGlobal;
        [ColumnAttributes("dsSituacaoGlobal", typeof(string), false)]
        public string dsSituacaoGlobal
        {
            get { return _dsSituacaoGlobal; }
            set { _dsSituacaoGlobal = value; }
        }

        /// <summary>
        /// Starts at the enum's None member, which nrTipoPagamentoText then translates like any
        /// other value.
        /// </summary>
        private TipoFormaLancamento _nrTipoPagamento = TipoFormaLancamento.None;
        [ColumnAttributes("nrTipoPagamento", typeof(TipoFormaLancamento), false)]
        public TipoFormaLancamento nrTipoPagamento
        {
            get { return _nrTipoPagamento; }
            set { _nrTipoPagamento = value; }
        }

        [NoAutoDataLayerFill]
        public string nrTipoPagamentoText
        {
            get
            {
                // Passes the enum type and the member name from ToString to
                // BindListObject.Translate; for the default it passes "None". For a numeric value
                // with no named member, ToString yields its digits, e.g. "7". Having no setter,
                // this property is skipped by XmlSerializer.
                return BindListObject.Translate(typeof(TipoFormaLancamento), _nrTipoPagamento.ToString());
            }
        }

        private int _cdEscritorio = int.MinValue;
        [ColumnAttributes("cdEscritorio", typeof(int), false)]
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        /// <summary>
        /// qtKMRodado and vlKmRodado default to int.MinValue and decimal.MinValue, so check both
        /// before combining them. A product taken while either is unset is meaningless, and
        /// multiplying decimal.MinValue by any amount above 1 throws OverflowException.
        /// </summary>
        private int _qtKMRodado = int.MinValue;
        [ColumnAttributes("qtKMRodado", typeof(int), false)]
        public int qtKMRodado
        {
            get { return _qtKMRodado; }
            set { _qtKMRodado = value; }
        }

        private decimal _vlKmRodado = decimal.MinValue;
        [ColumnAttributes("vlKmRodado", typeof(decimal), false)]
        public decimal vlKmRodado
        {
            get { return _vlKmRodado; }
            set { _vlKmRodado = value; }
        }

        private string _dsDespesa;
        [ColumnAttributes("dsDespesa", typeof(string), false)]
        public string dsDespesa
        {
            get { return _dsDespesa; }
            set { _dsDespesa = value; }
        }

        /// <summary>
        /// This bool column defaults to false, so an instance never filled from the view cannot be
        /// told apart from one whose column held false.
        /// </summary>
        private bool _inTextoModificado;
        [ColumnAttributes("inTextoModificado", typeof(bool), false)]
        public bool inTextoModificado
        {
            get { return _inTextoModificado; }
            set { _inTextoModificado = value; }
        }

        private string _dsSituacao;
        [ColumnAttributes("dsSituacao", typeof(string), false)]
        public string dsSituacao
        {
            get { return _dsSituacao; }
            set { _dsSituacao = value; }
        }

        /// <summary>
        /// Typed by the SituacaoLancamentoDespesa enum with None as its unset value, and rendered
        /// by nrSituacaoText. dsSituacao above is a separate string column and is not derived from
        /// it.
        /// </summary>
        private SituacaoLancamentoDespesa _nrSituacao = SituacaoLancamentoDespesa.None;
        [ColumnAttributes("nrSituacao", typeof(SituacaoLancamentoDespesa), false)]
        public SituacaoLancamentoDespesa nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        private string _dsFornecedor;
        [ColumnAttributes("dsFornecedor", typeof(string), false)]
        public string dsFornecedor
        {
            get { return _dsFornecedor; }
            set { _dsFornecedor = value; }
        }

        private string _dsNomeAprovador;
        [ColumnAttributes("dsNomeAprovador", typeof(string), false)]
        public string dsNomeAprovador
        {
            get { return _dsNomeAprovador; }
            set { _dsNomeAprovador = value; }
        }

        /// <summary>
        /// Unlike every other member of this class, inTemAnexo carries neither a ColumnAttributes
        /// mapping nor NoAutoDataLayerFill; it defaults to false.
        /// </summary>
        private bool _inTemAnexo = false;
        public bool inTemAnexo
        {
            get { return _inTemAnexo; }
            set { _inTemAnexo = value; }
        }

        /// <summary>
        /// From here each group of columns shares a suffix: Adiantamento, then Voucher, Reembolso
        /// and ContasPagar. Within a group the code, dates, amounts and texts are independent
        /// fields, so one can be set while its siblings keep their unset markers.
        /// </summary>
        private int _cdSolicitacaoAdiantamento = int.MinValue;
        [ColumnAttributes("cdSolicitacaoAdiantamento", typeof(int), false)]
        public int cdSolicitacaoAdiantamento
        {
            get { return _cdSolicitacaoAdiantamento; }
            set { _cdSolicitacaoAdiantamento = value; }
        }

        private DateTime _dtSolicitacaoAdiantamento = DateTime.MinValue;
        [ColumnAttributes("dtSolicitacaoAdiantamento", typeof(DateTime), false)]
        public DateTime dtSolicitacaoAdiantamento
        {
            get { return _dtSolicitacaoAdiantamento; }
            set { _dtSolicitacaoAdiantamento = value; }
        }

        private DateTime _dtLiberacaoAdiantamento = DateTime.MinValue;
        [ColumnAttributes("dtLiberacaoAdiantamento", typeof(DateTime), false)]
        public DateTime dtLiberacaoAdiantamento
        {
            get { return _dtLiberacaoAdiantamento; }
            set { _dtLiberacaoAdiantamento = value; }
        }

        private decimal _vlLiberadoAdiantamento = decimal.MinValue;
        [ColumnAttributes("vlLiberadoAdiantamento", typeof(decimal), false)]
        public decimal vlLiberadoAdiantamento
        {
            get { return _vlLiberadoAdiantamento; }
            set { _vlLiberadoAdiantamento = value; }
        }

        private int _nrSituacaoAdiantamento = int.MinValue;
        [ColumnAttributes("nrSituacaoAdiantamento", typeof(int), false)]
        public int nrSituacaoAdiantamento
        {
            get { return _nrSituacaoAdiantamento; }
            set { _nrSituacaoAdiantamento = value; }
        }

        private string _dsSituacaoAdiantamento;
        [ColumnAttributes("dsSituacaoAdiantamento", typeof(string), false)]
        public string dsSituacaoAdiantamento
        {
            get { return _dsSituacaoAdiantamento; }
            set { _dsSituacaoAdiantamento = value; }
        }

        private string _dsContaLiberacaoAdiantamento;
        [ColumnAttributes("dsContaLiberacaoAdiantamento", typeof(string), false)]
        public string dsContaLiberacaoAdiantamento
        {
            get { return _dsContaLiberacaoAdiantamento; }
            set { _dsContaLiberacaoAdiantamento = value; }
        }

        /// <summary>
        /// dsVoucher, dsSituacaoVoucher and dtPagamentoVoucher relate to the cdVoucher column above
        /// by name only; this class does not check that they agree.
        /// </summary>
        private string _dsVoucher;
        [ColumnAttributes("dsVoucher", typeof(string), false)]
        public string dsVoucher
        {
            get { return _dsVoucher; }
            set { _dsVoucher = value; }
        }

        private string _dsSituacaoVoucher;
        [ColumnAttributes("dsSituacaoVoucher", typeof(string), false)]
        public string dsSituacaoVoucher
        {
            get { return _dsSituacaoVoucher; }
            set { _dsSituacaoVoucher = value; }
        }

        private DateTime _dtPagamentoVoucher = DateTime.MinValue;
        [ColumnAttributes("dtPagamentoVoucher", typeof(DateTime), false)]
        public DateTime dtPagamentoVoucher
        {
            get { return _dtPagamentoVoucher; }
            set { _dtPagamentoVoucher = value; }
        }

        private int _cdSolicitacaoReembolso = int.MinValue;
        [ColumnAttributes("cdSolicitacaoReembolso", typeof(int), false)]
        public int cdSolicitacaoReembolso
        {
            get { return _cdSolicitacaoReembolso; }
            set { _cdSolicitacaoReembolso = value; }
        }

        /// <summary>
        /// dtSolicitacaoReembolso and dtUltimaLiberacaoReembolso both use DateTime.MinValue when
        /// unset. Because that value sorts before any real date, check both before comparing them
        /// to order the two events.
        /// </summary>
        private DateTime _dtSolicitacaoReembolso = DateTime.MinValue;
        [ColumnAttributes("dtSolicitacaoReembolso", typeof(DateTime), false)]
        public DateTime dtSolicitacaoReembolso
        {
            get { return _dtSolicitacaoReembolso; }
            set { _dtSolicitacaoReembolso = value; }
        }

        private decimal _vlSolicitacaoReembolso = decimal.MinValue;
        [ColumnAttributes("vlSolicitacaoReembolso", typeof(decimal), false)]
        public decimal vlSolicitacaoReembolso
        {
            get { return _vlSolicitacaoReembolso; }
            set { _vlSolicitacaoReembolso = value; }
        }

        private int _cdLiberacaoReembolso = int.MinValue;
        [ColumnAttributes("cdLiberacaoReembolso", typeof(int), false)]
        public int cdLiberacaoReembolso
        {
            get { return _cdLiberacaoReembolso; }
            set { _cdLiberacaoReembolso = value; }
        }

        private DateTime _dtUltimaLiberacaoReembolso = DateTime.MinValue;
        [ColumnAttributes("dtUltimaLiberacaoReembolso", typeof(DateTime), false)]
        public DateTime dtUltimaLiberacaoReembolso
        {
            get { return _dtUltimaLiberacaoReembolso; }
            set { _dtUltimaLiberacaoReembolso = value; }
        }

        private decimal _vlTotalLiberadoReembolso = decimal.MinValue;
        [ColumnAttributes("vlTotalLiberadoReembolso", typeof(decimal), false)]
        public decimal vlTotalLiberadoReembolso
        {
            get { return _vlTotalLiberadoReembolso; }
            set { _vlTotalLiberadoReembolso = value; }
        }

        /// <summary>
        /// nrPermiteAlterarReembolso, like nrPermiteAlterarContasPagar below, is an int flag rather
        /// than a bool and so has the extra int.MinValue unset state.
        /// </summary>
        private int _nrPermiteAlterarReembolso = int.MinValue;
        [ColumnAttributes("nrPermiteAlterarReembolso", typeof(int), false)]
        public int nrPermiteAlterarReembolso
        {
            get { return _nrPermiteAlterarReembolso; }
            set { _nrPermiteAlterarReembolso = value; }
        }

        private string _dsContaLiberacaoReembolso;
        [ColumnAttributes("dsContaLiberacaoReembolso", typeof(string), false)]
        public string dsContaLiberacaoReembolso
        {
            get { return _dsContaLiberacaoReembolso; }
            set { _dsContaLiberacaoReembolso = value; }
        }

        private string _dsSituacaoLiberacaoReembolso;
        [ColumnAttributes("dsSituacaoLiberacaoReembolso", typeof(string), false)]
        public string dsSituacaoLiberacaoReembolso
        {
            get { return _dsSituacaoLiberacaoReembolso; }
            set { _dsSituacaoLiberacaoReembolso = value; }
        }

        private DateTime _dtVencimentoContasPagar = DateTime.MinValue;
        [ColumnAttributes("dtVencimentoContasPagar", typeof(DateTime), false)]
        public DateTime dtVencimentoContasPagar
        {
            get { return _dtVencimentoContasPagar; }
            set { _dtVencimentoContasPagar = value; }
        }

        private string _dsObservacaoContasPagar;
        [ColumnAttributes("dsObservacaoContasPagar", typeof(string), false)]
        public string dsObservacaoContasPagar
        {
            get { return _dsObservacaoContasPagar; }
            set { _dsObservacaoContasPagar = value; }
        }

        /// <summary>
        /// Held as a string despite its nr prefix, so it is compared and stored as text and
        /// defaults to null, not int.MinValue.
        /// </summary>
        private string _nrDoctoSAPContasPagar;
        [ColumnAttributes("nrDoctoSAPContasPagar", typeof(string), false)]
        public string nrDoctoSAPContasPagar
        {
            get { return _nrDoctoSAPContasPagar; }
            set { _nrDoctoSAPContasPagar = value; }
        }

        /// <summary>
        /// cdformaPagamentoContasPagar and dsformaPagamentoContasPagar are a code and a text kept
        /// as two unrelated fields; neither is filled from the other here.
        /// </summary>
        private int _cdformaPagamentoContasPagar = int.MinValue;
        [ColumnAttributes("cdformaPagamentoContasPagar", typeof(int), false)]
        public int cdformaPagamentoContasPagar
        {
            get { return _cdformaPagamentoContasPagar; }
            set { _cdformaPagamentoContasPagar = value; }
        }

        private string _dsformaPagamentoContasPagar;
        [ColumnAttributes("dsformaPagamentoContasPagar", typeof(string), false)]
        public string dsformaPagamentoContasPagar
        {
            get { return _dsformaPagamentoContasPagar; }
            set { _dsformaPagamentoContasPagar = value; }
        }

        private int _nrPermiteAlterarContasPagar = int.MinValue;
        [ColumnAttributes("nrPermiteAlterarContasPagar", typeof(int), false)]
        public int nrPermiteAlterarContasPagar
        {
            get { return _nrPermiteAlterarContasPagar; }
            set { _nrPermiteAlterarContasPagar = value; }
        }

        /// <summary>
        /// The four ContasPagar amounts (vlDescontos, vlJuros, vlMulta, vlBaseCalculo) each start
        /// at decimal.MinValue on their own. Any total built from them must check each one, since a
        /// single unset value dominates the sum or makes it overflow.
        /// </summary>
        private decimal _vlDescontosContasPagar = decimal.MinValue;
        [ColumnAttributes("vlDescontosContasPagar", typeof(decimal), false)]
        public decimal vlDescontosContasPagar
        {
            get { return _vlDescontosContasPagar; }
            set { _vlDescontosContasPagar = value; }
        }

        private decimal _vlJurosContasPagar = decimal.MinValue;
        [ColumnAttributes("vlJurosContasPagar", typeof(decimal), false)]
        public decimal vlJurosContasPagar
        {
            get { return _vlJurosContasPagar; }
            set { _vlJurosContasPagar = value; }
        }

        private decimal _vlMultaContasPagar = decimal.MinValue;
        [ColumnAttributes("vlMultaContasPagar", typeof(decimal), false)]
        public decimal vlMultaContasPagar
        {
            get { return _vlMultaContasPagar; }
            set { _vlMultaContasPagar = value; }
        }

        private decimal _vlBaseCalculoContasPagar = decimal.MinValue;
        [ColumnAttributes("vlBaseCalculoContasPagar", typeof(decimal), false)]
        public decimal vlBaseCalculoContasPagar
        {
            get { return _vlBaseCalculoContasPagar; }
            set { _vlBaseCalculoContasPagar = value; }
        }

        private string _dsSituacaoContasPagar;
        [ColumnAttributes("dsSituacaoContasPagar", typeof(string), false)]
        public string dsSituacaoContasPagar
        {
            get { return _dsSituacaoContasPagar; }
            set { _dsSituacaoContasPagar = value; }
        }

        [NoAutoDataLayerFill]
        public string nrSituacaoText
        {
            get
            {
                // Same pattern as nrTipoPagamentoText: the member name of nrSituacao goes to
                // BindListObject.Translate, and this read-only property has no backing field of
                // its own.
                return BindListObject.Translate(typeof(SituacaoLancamentoDespesa), _nrSituacao.ToString());
            }
        }

        /// <summary>
        /// These three auto-properties are mapped string columns that default to null like the
        /// others. They sit beside cdFuncionarioFavorecido, cdFuncionarioTransacao and cdMoeda but
        /// are not derived from those codes here.
        /// </summary>
        [ColumnAttributes("dsNomeFuncionarioFavorecido", typeof(string), false)]
        public string dsNomeFuncionarioFavorecido
        { get; set; }

        [ColumnAttributes("dsNomeFuncionarioTransacao", typeof(string), false)]
        public string dsNomeFuncionarioTransacao
        { get; set; }

        [ColumnAttributes("dsMoeda", typeof(string), false)]
        public string dsMoeda
        { get; set; }

        /// <summary>
        /// IsEditable is marked NoAutoDataLayerFill and defaults to false. Nothing in this class
        /// assigns it or links it to the inPermiteEditar column.
        /// </summary>
        private bool _isEditable = false;
        [NoAutoDataLayerFill]
        public bool IsEditable
        {
            get { return _isEditable; }
            set { _isEditable = value; }
        }

        /// <summary>
        /// cdTarifacao follows the int.MinValue convention. It is declared after the computed and
        /// unmapped members, yet it maps to a column like the earlier codes.
        /// </summary>
        private int _cdTarifacao = int.MinValue;
        [ColumnAttributes("cdTarifacao", typeof(int), false)]
        public int cdTarifacao
        {
            get { return _cdTarifacao; }
            set { _cdTarifacao = value; }
        }
    }
}
