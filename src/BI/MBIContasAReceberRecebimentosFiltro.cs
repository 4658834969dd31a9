/*
 * Extends the invoice filter with a received-date range for receivables queries.
 */
using System;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    public class MBIContasAReceberRecebimentosFiltro : MBIFaturamentoNotaFiltro
    {
        public DateTime? dtRecebimentoInicial { get; set; }

        public DateTime? dtRecebimentoFinal { get; set; }
    }
}
