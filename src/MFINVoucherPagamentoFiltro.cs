/*
 * Carries search criteria for voucher payments: an optional period, a status, and optional voucher
 * and funcionario codes.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MFINVoucherPagamentoFiltro : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// The nullable fields can tell "no value" (null) apart from every real value, whereas
        /// nrSituacao defaults to StatusVoucherFechamento.None.
        /// </summary>
        public DateTime? dtPeriodoInicio { get; set; }

        public DateTime? dtPeriodoFinal { get; set; }

        public StatusVoucherFechamento nrSituacao { get { return _nrSituacao; } set { _nrSituacao = value; } }
        private StatusVoucherFechamento _nrSituacao = StatusVoucherFechamento.None;

        public int? cdVoucher { get; set; }

        public int? cdFuncionario { get; set; }
    }
}
