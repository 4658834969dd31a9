/*
 * Holds one TCXALiberacao record for the AutoDataLayer framework. Attributes name the table and
 * mark cdLiberacao as the identity primary key, and each scalar starts at its type's MinValue to
 * stand for unset. Beside the stored values it carries the Solicitacoes and DespesasLancamentos
 * arrays and several read-only values worked out from other members, all tagged
 * NoAutoDataLayerFill. The computed getters read whatever has been set at that moment, so
 * dsDescricao, vlDespesasCaculada and cdSituacaoLiberacaoText only reflect the record once its
 * scalars or DespesasLancamentos are filled.
 */
#pragma warning disable 1591

namespace TORMETO.LawOffice.Messages {
    using System;
    using System.Linq;
    using TORMETO;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.Framework.Windows.Forms;

    [Serializable]
    [DefaultTableName("TCXALiberacao")]
    public class MCXALiberacaoBase : IMessage {

        /// <summary>
        /// Both arrays stay null until a caller assigns them; vlDespesasCaculada checks
        /// DespesasLancamentos for null and for zero length before summing it.
        /// </summary>
        private MCXALiberacaoSolicitacao[] _solicitacoes;
        private MDESLancamento[] _despesasLancamentos;
        /// <summary>
        /// These strings start as null, not at a sentinel, so null is their unset state.
        /// </summary>
        private string _dsObservacaoAjuste;
        private string _nrDoctoSAP;
        private string _cdEmpresaSAP;
        private string _nrAnoSAP;
            
        #region Fields

        #region PrimaryKeys

        ///<summary>
        ///CdLiberacao ( Primary Key) 
        ///</summary>
        #region cdLiberacao (PK)

        /// <summary>
        /// Null Value is: Int32.MinValue
        /// </summary>
        private int _cdLiberacao = int.MinValue;
        /// <summary>
        /// Chave Primária
        /// Obrigativo
        /// </summary>        
        [PrimaryKey]
        [Identity]
        public int cdLiberacao { get { return _cdLiberacao; } set { _cdLiberacao = value; } }
        #endregion

        #endregion

        #region Scalar members

        private int _cdFuncionarioFavorecido = int.MinValue;
        public int cdFuncionarioFavorecido { get { return _cdFuncionarioFavorecido; } set { _cdFuncionarioFavorecido = value; } }

        private int _cdContaFinanceira = int.MinValue;
        public int cdContaFinanceira { get { return _cdContaFinanceira; } set { _cdContaFinanceira = value; } }

        #region Datetime
        private DateTime _dtUltimaLiberacao = DateTime.MinValue;
        public DateTime dtUltimaLiberacao { get { return _dtUltimaLiberacao; } set { _dtUltimaLiberacao = value; } }
        #endregion

        #region Decimal
        private Decimal _vlTotalLiberado = Decimal.MinValue;
        public Decimal vlTotalLiberado { get { return _vlTotalLiberado; } set { _vlTotalLiberado = value; } }
        #endregion

        /// <summary>
        /// Starts at SituacaoCXALiberacao.None rather than a MinValue sentinel;
        /// cdSituacaoLiberacaoText translates whichever member is current.
        /// </summary>
        private SituacaoCXALiberacao _cdSituacaoLiberacao = SituacaoCXALiberacao.None;
        public SituacaoCXALiberacao cdSituacaoLiberacao { get { return _cdSituacaoLiberacao; } set { _cdSituacaoLiberacao = value; } }

        #endregion

        #region Provider control members

        /// <summary>
        /// Solicitações de pagamento com referência a essa Liberação de Pagamento
        /// </summary>
        [NoAutoDataLayerFill]
        public MCXALiberacaoSolicitacao[] Solicitacoes { get { return this._solicitacoes; } set { this._solicitacoes = value; } }

        /// <summary>
        /// Despesas (e respectivos lançamentos) associados a essa liberação de pagamento
        /// </summary>
        [NoAutoDataLayerFill]
        public MDESLancamento[] DespesasLancamentos { get { return this._despesasLancamentos; } set { this._despesasLancamentos = value; } }

        #endregion

        #region Fields do ajuste de pagamento (salva na tabela tcxaliberacao)

        private decimal _vlAjuste = decimal.MinValue;
        /// <summary>
        /// The getter writes back as it reads: a field still at Decimal.MinValue is replaced by
        /// 0.0m before it is returned. After the first read the unset marker is gone, and later
        /// reads and anything serializing the field see 0. A set value such as 12.50m comes back
        /// unchanged.
        /// </summary>
        public decimal vlAjuste { get { return _vlAjuste = _vlAjuste == Decimal.MinValue ? 0.0m : _vlAjuste; } set { _vlAjuste = value; } }

        private DateTime _dtAjuste = DateTime.MinValue;
        public DateTime dtAjuste { get { return _dtAjuste; } set { _dtAjuste = value; } }

        private int _cdFuncionarioAjuste = int.MinValue;
        public int cdFuncionarioAjuste { get { return _cdFuncionarioAjuste; } set { _cdFuncionarioAjuste = value; } }

        private int _cdContaFinanceiraAjuste = int.MinValue;
        public int cdContaFinanceiraAjuste { get { return _cdContaFinanceiraAjuste; } set { _cdContaFinanceiraAjuste = value; } }

        private int _cdFormaPagamentoAjuste = int.MinValue;
        public int cdFormaPagamentoAjuste { get { return _cdFormaPagamentoAjuste; } set { _cdFormaPagamentoAjuste = value; } }

        public string dsObservacaoAjuste { get { return _dsObservacaoAjuste; } set { _dsObservacaoAjuste = value; } }
        #endregion

        #region Fields calculadas

        [NoAutoDataLayerFill]
        public string dsDescricao
        {
            get
            {
                // Joins the date in the current culture's short format with the total formatted as
                // #,##0.00. For example, 1234.5 gives "1,234.50" where the culture uses comma
                // grouping and a dot for decimals. Members that were never set show
                // DateTime.MinValue and Decimal.MinValue as they are.
                return this.dtUltimaLiberacao.ToShortDateString() + " | " + this.vlTotalLiberado.ToString("#,##0.00");
            }
        }

        #region Despesas

        /// <summary>
        /// Despesas do solicitante 
        /// </summary>
        private decimal _vlDespesas = decimal.MinValue;
        /// <summary>
        /// Stores the value as given; unlike vlDespesasCaculada, it keeps Decimal.MinValue when
        /// unset instead of mapping it to 0.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlDespesas
        {
            get
            {
                return _vlDespesas;
            }
            set
            {
                if (_vlDespesas == value) return;
                _vlDespesas = value;
            }
        }

        private decimal _vlDespesasCaculada = decimal.MinValue;
        [NoAutoDataLayerFill]
        public decimal vlDespesasCaculada
        {
            get
            {
                // A non-empty DespesasLancamentos takes priority over the stored value: with
                // entries of 10.00 and 5.50 this returns 15.50, whatever was set. The stored value
                // counts only when the array is null or empty, and Decimal.MinValue there becomes
                // 0.
                if (this.DespesasLancamentos != null && this.DespesasLancamentos.Length > 0)
                {
                    return this.DespesasLancamentos.Sum(x => x.vlDespesa);
                }
                else
                {
                    return _vlDespesasCaculada != decimal.MinValue ? _vlDespesasCaculada : 0;
                }
            }
            set
            {
                _vlDespesasCaculada = value;
            }
        }
        #endregion Despesas

        #region SAP
        public string nrDoctoSAP { get { return _nrDoctoSAP; } set { _nrDoctoSAP = value; } }

        public string cdEmpresaSAP { get { return _cdEmpresaSAP; } set { _cdEmpresaSAP = value; } }

        public string nrAnoSAP { get { return _nrAnoSAP; } set { _nrAnoSAP = value; } }
        #endregion

        #region SituacaoText
        /// <summary>
        /// Passes the enum type and the current member's name, such as "None", to
        /// BindListObject.Translate and returns its text.
        /// </summary>
        [NoAutoDataLayerFill]
        public string cdSituacaoLiberacaoText { get { return BindListObject.Translate(typeof(SituacaoCXALiberacao), this.cdSituacaoLiberacao.ToString()); } }
        #endregion

        #endregion

        #endregion Fields
    }
}
