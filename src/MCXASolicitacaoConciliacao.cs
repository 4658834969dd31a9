/*
 * Loads a request row from TCXASolicitacao together with its release and favored employee, for
 * reconciling advance and reimbursement requests. Outer joins run from the request to
 * MCXALiberacaoSolicitacaoBase and then to MCXALiberacaoBase, so the release is reached through
 * the linking row. The computed properties choose the date and number to sort by from the request
 * type. They also derive the balance from the released amount minus the expenses held in
 * DespesasLancamentos.
 */
using System;
using System.Linq;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TCXASolicitacao")]
    [Join(typeof(MCXASolicitacaoConciliacao), "cdSolicitacao", JoinType.Outer, typeof(MCXALiberacaoSolicitacaoBase), "cdSolicitacao")]
    [Join(typeof(MCXALiberacaoSolicitacaoBase), "cdLiberacao", JoinType.Outer, typeof(MCXALiberacaoBase), "cdLiberacao")]
    [Join(typeof(MCXASolicitacaoConciliacao), "cdFuncionarioFavorecido", JoinType.Outer, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
    public class MCXASolicitacaoConciliacao : IMessage
    {
        /// <summary>
        /// Sets the mapped codes, value, date and enums to MinValue or None sentinels so an
        /// unloaded field can be told apart from a real value; the release fields are not set here.
        /// </summary>
        public MCXASolicitacaoConciliacao()
        {
            this.cdSituacaoSolicitacao = SituacaoCXASolicitacao.None;
            this.nrTipoSolicitacao = TipoCXASolicitacao.None;
            this.vlSolicitacao = decimal.MinValue;
            this.dtSolicitacao = DateTime.MinValue;
            this.cdContaFinanceira = int.MinValue;
            this.cdFuncionarioFavorecido = int.MinValue;
            this.cdEscritorio = int.MinValue;
            this.cdSolicitacao = int.MinValue;
        }

        /// <summary>
        /// Key of the request, filled from TCXASolicitacao on load.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdSolicitacao { set; get; }

        public int cdEscritorio { set; get; }

        public int cdFuncionarioFavorecido { get; set; }
        /// <summary>
        /// Filled from dsNome of the outer-joined employee, matched on cdFuncionarioFavorecido.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsFuncionarioFavorecido { get; set; }

        public int cdContaFinanceira { get; set; }

        public DateTime dtSolicitacao { get; set; }
        [NoAutoDataLayerFill]
        public string nrTipoSolicitacaoText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(
                        typeof(TipoCXASolicitacao), nrTipoSolicitacao.ToString());
            }
        }

        /// <summary>
        /// Campo necessário para ordernar solicitações de adiantamento e reembolso no relatório: Posição de Caixa
        /// Dependendo do <see cref="TipoCXASolicitacao"/>, retorna:
        /// Adiantamento -> <see cref="MCXALiberacaoBase.dtUltimaLiberacao"/>
        /// Reembolso -> <see cref="dtSolicitacao"/>
        /// </summary>
        [NoAutoDataLayerFill]
        public DateTime dtSolicitacaoLiberacao
        {
            // Only Reembolso uses the request date; every other type, None included, returns
            // dtLiberacao from the release join.
            get
            {
                return this.nrTipoSolicitacao == TipoCXASolicitacao.Reembolso ?
                    this.dtSolicitacao
                    : this.dtLiberacao;
            }
        }

        /// <summary>
        /// Campo necessário para ordernar solicitações de adiantamento e reembolso no relatório: Posição de Caixa
        /// Dependendo do <see cref="TipoCXASolicitacao"/>, retorna:
        /// Adiantamento -> <see cref="MCXALiberacaoSolicitacaoBase.cdLiberacao"/>
        /// Reembolso -> <see cref="MCXASolicitacaoBase.cdSolicitacao"/>
        /// </summary>
        [NoAutoDataLayerFill]
        public int nrSolicitacaoLiberacao
        {
            // For example, Reembolso request 42 returns 42, while an advance whose release is 7
            // returns 7, so both kinds sort on one column.
            get
            {
                return this.nrTipoSolicitacao == TipoCXASolicitacao.Reembolso ?
                    this.cdSolicitacao
                    : this.cdLiberacao;
            }
        }

        /// <summary>
        /// The array passes through EmptyIfNull before the sum, and each vlDespesa passes through
        /// ZeroIfMinValue before it is added.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlSomaDespesasLancadas
        {
            get
            {
                return DespesasLancamentos
                    .EmptyIfNull()
                    .Sum(x => x.vlDespesa.ZeroIfMinValue());
            }
        }

        /// <summary>
        /// Passes vlLiberacao through ZeroIfMinValue; vlSaldo subtracts from this value, not from
        /// the raw release amount.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlLiberacaoEfetivo
        {
            get
            {
                return this.vlLiberacao.ZeroIfMinValue();
            }
        }

        /// <summary>
        /// Released amount minus the expense sum: with vlLiberacaoEfetivo 500 and expenses of 120
        /// and 80, vlSaldo is 300, and it turns negative when the expenses exceed the release.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlSaldo
        {
            get
            {
                return decimal.Subtract(this.vlLiberacaoEfetivo, this.vlSomaDespesasLancadas);
            }
        }
        /// <summary>
        /// cdSituacaoSolicitacao
        /// </summary>
        public SituacaoCXASolicitacao cdSituacaoSolicitacao { get; set; }
        /// <summary>
        /// nrTipoSolicitacao
        /// </summary>
        public TipoCXASolicitacao nrTipoSolicitacao { get; set; }
        /// <summary>
        /// vlSolicitacao
        /// </summary>
        public decimal vlSolicitacao { get; set; }

        /// <summary>
        /// dtUltimaLiberacao of the release reached through the second join; dtSolicitacaoLiberacao
        /// returns it for every type except Reembolso.
        /// </summary>
        [DataReference(typeof(MCXALiberacaoBase), "dtUltimaLiberacao")]
        public DateTime dtLiberacao { get; set; }

        [DataReference(typeof(MCXALiberacaoSolicitacaoBase), "vlLiberacao")]
        public decimal vlLiberacao { get; set; }

        /// <summary>
        /// Release code from the linking row; nrSolicitacaoLiberacao returns it for every type
        /// except Reembolso.
        /// </summary>
        [DataReference(typeof(MCXALiberacaoSolicitacaoBase), "cdLiberacao")]
        public int cdLiberacao { get; set; }

        /// <summary>
        /// Representa as despesas lançadas (com débito) da solicitação de adiantamento
        /// </summary>
        public MDESLancamentoContratoDetalhado[] DespesasLancamentos { get; set; }
    }
}
