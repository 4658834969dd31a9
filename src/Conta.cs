/*
 * Defines an account message that extends MContaBase with optional links to an employee, a
 * financial account and a client, a previous-balance amount, and two arrays of related entries.
 * Int32.MinValue and Decimal.MinValue mark fields as unset, and ContaFuncionarioClienteFinanceira
 * uses that convention to tell whether any of the three links is filled. The three subclasses add
 * nothing to MConta except table-name and join attributes, and one of them also adds
 * cdContaPaiDaFilha.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MConta : MContaBase
    {
        private MLancamento[] _Lancamento;
        private int _cdFuncionario = Int32.MinValue;
        /// <summary>
        /// Decimal.MinValue stands for a balance that has not been set, which is different from a
        /// real zero balance.
        /// </summary>
        private decimal _vlSaldoAnterior = Decimal.MinValue;
        private int _cdContaFinanceira = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        private MMONLancamentoFinanceiroPlanoDeContas[] _LancamentoFinanceiro;
        public int cdFuncionario {
            get {
                return this._cdFuncionario;
            }
            set {
                this._cdFuncionario = value;
            }
        }
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
        public decimal vlSaldoAnterior {
            get {
                return this._vlSaldoAnterior;
            }
            set {
                this._vlSaldoAnterior = value;
            }
        }
        public int cdContaFinanceira {
            get {
                return this._cdContaFinanceira;
            }
            set {
                this._cdContaFinanceira = value;
            }
        }
        public int cdCliente {
            get {
                return this._cdCliente;
            }
            set {
                this._cdCliente = value;
            }
        }
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
        public bool ContaFuncionarioClienteFinanceira {
            get {
                // True when at least one of the three links holds a value other than
                // Int32.MinValue. For example, cdCliente = 7 with the other two unset gives true,
                // and all three unset gives false.
                return this.cdContaFinanceira != int.MinValue || this.cdFuncionario != int.MinValue || this.cdCliente != int.MinValue;
            }
        }
        /// <summary>
        /// Lista de Lançamento de Contra Parte --> Transferencia
        /// Lancamento Financeiro Hoje
        /// Lancamento Financeiro Futuro
        /// </summary>
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
        public MLancamento[] Lancamento {
            get {
                return this._Lancamento;
            }
            set {
                this._Lancamento = value;
            }
        }
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
        public MMONLancamentoFinanceiroPlanoDeContas[] LancamentoFinanceiro {
            get {
                return this._LancamentoFinanceiro;
            }
            set {
                this._LancamentoFinanceiro = value;
            }
        }
        /// <summary>
        /// False both for a null array and for an empty one, so callers can test this instead of
        /// checking for null first.
        /// </summary>
        public bool _hasLancamento {
            get {
                return _Lancamento != null && _Lancamento.Length > 0;
            }
        }
    }

    /// <summary>
    /// Adds no members and differs from MConta only in its DefaultTableName attribute, which names
    /// TConta together with TConta1.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TConta", "TConta1")]
    public class _MConta : MConta
    {
    }

    [Serializable()]
    [DefaultTableName("TConta", "TConta2")]
    public class _MConta1:MConta
    {
    }

    /// <summary>
    /// The left join pairs MConta.cdConta with _MConta.cdContaPai, and cdContaPaiDaFilha reads
    /// cdContaPai from the joined _MConta side rather than from this row.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TConta")]
    [Join(typeof(MConta), "cdConta", JoinType.Left, typeof(_MConta), "cdContaPai")]
    public class MContaVerificaContaFilha:MConta
    {
        private int _cdContaPaiDaFilha=Int32.MinValue;
        [DataReference(typeof(_MConta), "cdContaPai")]
        public int cdContaPaiDaFilha
        {
            get
            {
                return this._cdContaPaiDaFilha;
            }
            set
            {
                this._cdContaPaiDaFilha = value;
            }
        }
    }
}
