/*
 * Exposes a narrow set of columns from table TMONLancamentoFinanceiro: the key, net and gross
 * values, date, version, paid flag, source account, modality, currency and approval. Each property
 * only stores and returns its field, and no member carries a key attribute. Unset numbers and
 * dates are marked by their type's MinValue, and unset enums by None.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TMONLancamentoFinanceiro")]
    public class MMONLancamentoFinanceiroAuxSaldo : IMessage
    {
        public MMONLancamentoFinanceiroAuxSaldo(){}

        /// <summary>
        /// Both amounts start at decimal.MinValue, so an unset amount stays apart from a real 0.00.
        /// </summary>
        private decimal _vlValorLiquido = decimal.MinValue;
        private decimal _vlValorLancamento = decimal.MinValue;
        private int _cdLancamentoFinanceiro = int.MinValue;
        private DateTime _dtLancamento = DateTime.MinValue;
        /// <summary>
        /// nrVersao starts at int.MinValue, like the codes.
        /// </summary>
        private int _nrVersao = int.MinValue;
        /// <summary>
        /// inPago starts as false, so an unset row reads as unpaid, because a bool has no unset
        /// marker.
        /// </summary>
        private bool _inPago = false;
        private int _cdContaFinanceiraOrigem = int.MinValue;
        /// <summary>
        /// The three enums start at their None member, marking them as unset.
        /// </summary>
        private ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;
        private Moeda _nrMoeda = Moeda.None;
        private AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.None;

        public int cdLancamentoFinanceiro
        {
            get
            {
                return _cdLancamentoFinanceiro;
            }
            set
            {
                _cdLancamentoFinanceiro = value;
            }
        }

        public decimal vlValorLiquido
        {
            get
            {
                return _vlValorLiquido;
            }
            set
            {
                _vlValorLiquido = value;
            }
        }

        public decimal vlValorLancamento
        {
            get
            {
                return _vlValorLancamento;
            }
            set
            {
                _vlValorLancamento = value;
            }
        }

        public DateTime dtLancamento
        {
            get
            {
                return _dtLancamento;
            }
            set
            {
                _dtLancamento = value;
            }
        }

        public int nrVersao
        {
            get
            {
                return _nrVersao;
            }
            set
            {
                _nrVersao = value;
            }
        }

        public int cdContaFinanceiraOrigem
        {
            get
            {
                return _cdContaFinanceiraOrigem;
            }
            set
            {
                _cdContaFinanceiraOrigem = value;
            }
        }

        public bool inPago
        {
            get
            {
                return _inPago;
            }
            set
            {
                _inPago = value;
            }
        }

        public ModalidadeDeLancamentoFinanceiro nrModalidade
        {
            get
            {
                return _nrModalidade;
            }
            set
            {
                _nrModalidade = value;
            }
        }

        public Moeda nrMoeda
        {
            get
            {
                return _nrMoeda;
            }
            set
            {
                _nrMoeda = value;
            }
        }

        public AprovacaoLancamentoFinanceiro nrAprovacao
        {
            get
            {
                return _nrAprovacao;
            }
            set
            {
                _nrAprovacao = value;
            }
        }
    }
}
