/*
 * Maps one row of VDESAprovadoresDespesa: an employee code and name alongside one expense entry
 * and its details, including date, value, currency, category, voucher, supplier, document, payment
 * type, office, kilometres, status and two further employee codes. There is no explicit
 * constructor. Every int, decimal and date field is initialised at declaration to its type's
 * MinValue and both enums to None, while strings start null and the bool starts false. The two
 * Text properties translate the enum fields, and MVDESAprovadoresDespesa adds the joined names of
 * the two employees.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{

    [DefaultTableName("VDESAprovadoresDespesa")]
    [Serializable()]
    public class MVDESAprovadoresDespesaBase : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// cdFuncionario and dsNome sit beside the expense columns; this dsNome is separate from
        /// the two employee names the derived class resolves by join.
        /// </summary>
        private int _cdFuncionario = System.Int32.MinValue;
        private string _dsNome;
        private int _cdLancamento = System.Int32.MinValue;
        private string _dsDespesa;
        private System.DateTime _dtDespesa = System.DateTime.MinValue;
        private decimal _vlDespesa = System.Decimal.MinValue;
        private int _cdMoeda = System.Int32.MinValue;
        /// <summary>
        /// cdFuncionarioFavorecido and cdFuncionarioIndicado are the keys that
        /// MVDESAprovadoresDespesa joins to _MFuncionarioBase and MFuncionarioSimplesBase.
        /// </summary>
        private int _cdFuncionarioFavorecido = System.Int32.MinValue;
        private int _cdCategoriaLancamento = System.Int32.MinValue;
        private string _dsCategoria;
        private int _cdVoucher = System.Int32.MinValue;
        private int _cdLiberacao = System.Int32.MinValue;
        private int _cdFornecedor = System.Int32.MinValue;
        private string _dsDocumento;
        /// <summary>
        /// Defaults to TipoFormaLancamento.None, so until a value is set nrTipoPagamentoText
        /// translates the string "None".
        /// </summary>
        private TipoFormaLancamento _nrTipoPagamento = TipoFormaLancamento.None;
        private int _cdEscritorio = System.Int32.MinValue;
        /// <summary>
        /// qtKMRodado is an int count while vlKmRodado is a decimal value; nothing here computes
        /// one from the other.
        /// </summary>
        private int _qtKMRodado = System.Int32.MinValue;
        private decimal _vlKmRodado = System.Decimal.MinValue;
        private SituacaoLancamentoDespesa _nrSituacao = SituacaoLancamentoDespesa.None;
        private int _cdFuncionarioIndicado = System.Int32.MinValue;
        /// <summary>
        /// Not initialised, so it starts false, while the other value fields start at MinValue.
        /// </summary>
        private bool _inAprovadorFuncionarioIndicado;

        public int cdFuncionario
        {
            get { return this._cdFuncionario; }
            set { this._cdFuncionario = value; }
        }

        public string dsNome
        {
            get { return this._dsNome; }
            set { this._dsNome = value; }
        }

        public int cdLancamento
        {
            get { return this._cdLancamento; }
            set { this._cdLancamento = value; }
        }

        public string dsDespesa
        {
            get { return this._dsDespesa; }
            set { this._dsDespesa = value; }
        }

        public DateTime dtDespesa
        {
            get { return this._dtDespesa; }
            set { this._dtDespesa = value; }
        }

        public decimal vlDespesa
        {
            get { return this._vlDespesa; }
            set { this._vlDespesa = value; }
        }

        public int cdMoeda
        {
            get { return this._cdMoeda; }
            set { this._cdMoeda = value; }
        }

        public int cdFuncionarioFavorecido
        {
            get { return this._cdFuncionarioFavorecido; }
            set { this._cdFuncionarioFavorecido = value; }
        }

        public int cdCategoriaLancamento
        {
            get { return this._cdCategoriaLancamento; }
            set { this._cdCategoriaLancamento = value; }
        }

        public string dsCategoria
        {
            get { return this._dsCategoria; }
            set { this._dsCategoria = value; }
        }

        public int cdVoucher
        {
            get { return this._cdVoucher; }
            set { this._cdVoucher = value; }
        }

        public int cdLiberacao
        {
            get { return this._cdLiberacao; }
            set { this._cdLiberacao = value; }
        }

        public int cdFornecedor
        {
            get { return this._cdFornecedor; }
            set { this._cdFornecedor = value; }
        }

        public string dsDocumento
        {
            get { return this._dsDocumento; }
            set { this._dsDocumento = value; }
        }

        public TipoFormaLancamento nrTipoPagamento
        {
            get { return this._nrTipoPagamento; }
            set { this._nrTipoPagamento = value; }
        }

        /// <summary>
        /// Read-only and recomputed on each get from the enum name via BindListObject.Translate;
        /// marked NoAutoDataLayerFill.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrTipoPagamentoText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoFormaLancamento), this._nrTipoPagamento.ToString()); }

        }

        public int cdEscritorio
        {
            get { return this._cdEscritorio; }
            set { this._cdEscritorio = value; }
        }

        public int qtKMRodado
        {
            get { return this._qtKMRodado; }
            set { this._qtKMRodado = value; }
        }

        public decimal vlKmRodado
        {
            get { return this._vlKmRodado; }
            set { this._vlKmRodado = value; }
        }

        public SituacaoLancamentoDespesa nrSituacao
        {
            get { return this._nrSituacao; }
            set { this._nrSituacao = value; }
        }

        /// <summary>
        /// Same translation pattern as nrTipoPagamentoText, applied to _nrSituacao; with the None
        /// default it translates "None".
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrSituacaoText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoLancamentoDespesa), this._nrSituacao.ToString()); }

        }

        public int cdFuncionarioIndicado
        {
            get { return this._cdFuncionarioIndicado; }
            set { this._cdFuncionarioIndicado = value; }
        }

        /// <summary>
        /// The only bool column; a false here can mean either the default or a value that was set
        /// to false.
        /// </summary>
        public bool inAprovadorFuncionarioIndicado
        {
            get { return this._inAprovadorFuncionarioIndicado; }
            set { this._inAprovadorFuncionarioIndicado = value; }
        }

    }
}
