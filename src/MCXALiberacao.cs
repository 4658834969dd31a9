/*
 * Row that extends MCXALiberacaoBase with display names taken through five left joins, a
 * payment-form enum read from the stored adjustment code, and a computed balance. For the balance,
 * vlSaldo takes expenses from the loaded DespesasLancamentos, or from the sum stored in
 * vlSomaDespesasLancamentos when that list is null or empty. It subtracts vlAjuste as well only
 * when the situation is Fechado.
 */
using System;
using System.Linq;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Each join pulls a display column into a DataReference property below. All five joins are
    /// Left, so a row whose columns have no match stays in the result and the display property
    /// is left null.
    /// </summary>
    [Serializable, JoinAttribute(typeof(MCXALiberacao), "cdSituacaoLiberacao",
                                                        TORMETO.Framework.Data.JoinType.Left,
                                                        typeof(MCXASituacaoLiberacao), "cdSituacaoLiberacao")]
    [JoinAttribute(typeof(MCXALiberacao), "cdContaFinanceira",
                                                        TORMETO.Framework.Data.JoinType.Left,
                                                        typeof(MMONContaFinanceira), "cdContaFinanceira")]
    [JoinAttribute(typeof(MCXALiberacao), "cdContaFinanceiraAjuste",
                                                        TORMETO.Framework.Data.JoinType.Left,
                                                        typeof(_MMONContaFinanceira), "cdContaFinanceira")]
    [JoinAttribute(typeof(MCXALiberacao), "cdFuncionarioFavorecido",
                                                        TORMETO.Framework.Data.JoinType.Left,
                                                        typeof(MFuncionarioSimples), "cdFuncionario")]
    [JoinAttribute(typeof(MCXALiberacao), "cdFuncionarioAjuste",
                                                        TORMETO.Framework.Data.JoinType.Left,
                                                        typeof(_MFuncionarioBase), "cdFuncionario")]
    public class MCXALiberacao : MCXALiberacaoBase
    {
        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsNomeFuncionarioFavorecido { get; set; }

        [DataReference(typeof(MMONContaFinanceira), "dsNome")]
        public string dsContaFinanceira { get; set; }

        [DataReference(typeof(MCXASituacaoLiberacao), "dsSituacaoLiberacao")]
        public string dsSituacaoLiberacao { get; set; }

        /// <summary>
        /// _MFuncionarioBase and _MMONContaFinanceira are join types separate from the ones used
        /// for the favoured employee and the main account. This lets each pair of codes resolve
        /// through its own join without the two colliding.
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionarioAjuste { get; set; }

        [DataReference(typeof(_MMONContaFinanceira), "dsNome")]
        public string dsContaFinanceiraAjuste { get; set; }

        /// <summary>
        /// Converts cdFormaPagamentoAjuste to the enum only when Enum.IsDefined accepts it. Any
        /// value with no enum member comes back as None instead of being cast to an undefined
        /// value.
        /// </summary>
        [NoAutoDataLayerFill]
        public eFATTipoSISFormaPagamento nrFormaPagamentoAjuste
        {
            get
            {
                if (Enum.IsDefined(typeof(eFATTipoSISFormaPagamento), cdFormaPagamentoAjuste))
                    return (eFATTipoSISFormaPagamento)Enum.ToObject(typeof(eFATTipoSISFormaPagamento), cdFormaPagamentoAjuste);
                return eFATTipoSISFormaPagamento.None;
            }
        }

        /// <summary>
        /// Passes the enum member's name to BindListObject.Translate, so an undefined code is
        /// translated as "None".
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrFormaPagamentoAjusteTEXT
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATTipoSISFormaPagamento), nrFormaPagamentoAjuste.ToString());
            }
        }

        /// <summary>
        /// Example: vlTotalLiberado is 1000 and the expenses are 300 Aprovado, 200 PreAprovado and
        /// 50 in another state, which counts as 500. An open release then gives 500, and a Fechado
        /// one with vlAjuste 100 gives 400.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlSaldo
        {
            get
            {
                decimal despesasLancamentos = 0;

                // A non-empty list always wins, even when none of its items is Aprovado or
                // PreAprovado: the sum is then 0 and the stored vlSomaDespesasLancamentos is
                // ignored. The stored sum is used only when the list is null or empty and a value
                // has been assigned.
                if (DespesasLancamentos != null && DespesasLancamentos.Count() > 0)
                {
                    despesasLancamentos = (from d in DespesasLancamentos
                                           where d.nrSituacao == SituacaoLancamentoDespesa.Aprovado ||
                                                 d.nrSituacao == SituacaoLancamentoDespesa.PreAprovado
                                           select d.vlDespesa).Sum();
                }
                else if (_vlSomaDespesasLancamentos != decimal.MinValue)
                    despesasLancamentos = vlSomaDespesasLancamentos;

                // Any situation other than Fechado leaves vlAjuste out of the balance.
                if (cdSituacaoLiberacao != SituacaoCXALiberacao.Fechado)
                    return vlTotalLiberado - despesasLancamentos;

                return vlTotalLiberado - despesasLancamentos - vlAjuste;
            }
        }

        /// <summary>
        /// decimal.MinValue marks a sum that was never assigned. The getter then reports 0, and
        /// vlSaldo tests this field directly so an unassigned sum is not used.
        /// </summary>
        private decimal _vlSomaDespesasLancamentos = decimal.MinValue;
        [NoAutoDataLayerFill]
        public decimal vlSomaDespesasLancamentos
        {
            get { return _vlSomaDespesasLancamentos == decimal.MinValue ? 0 : _vlSomaDespesasLancamentos; }
            set { _vlSomaDespesasLancamentos = value; }
        }
    }
}
