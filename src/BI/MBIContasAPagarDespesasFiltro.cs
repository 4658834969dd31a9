/*
 * Serializable BI filter for payables and expenses. Every field is nullable, so each criterion can
 * be left without a value. The period and effective dates come in start and end pairs.
 */
using System;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    public class MBIContasAPagarDespesasFiltro : TORMETO.Framework.IMessage
    {
        public DateTime? dtPeriodoInicial { get; set; }

        public DateTime? dtPeriodoFinal { get; set; }

        public Int32? cdCategoriaLancamento { get; set; }

        public Int32? cdContaFinanceira { get; set; }

        public Int32? cdFontePagRec { get; set; }

        public DateTime? dtEfetivacaoInicial { get; set; }

        public DateTime? dtEfetivacaoFinal { get; set; }

        public Int32? cdSubCategoriaLancamento { get; set; }

        public Int32? nrSituacao { get; set; }

        public Int32? cdCliente { get; set; }
    }
}
