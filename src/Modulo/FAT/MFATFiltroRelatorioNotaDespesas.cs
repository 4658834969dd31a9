/*
 * Filter message holding two arrays, one of note codes and one of note key strings, for a report.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [Serializable]
    public class MFATFiltroRelatorioNotaDespesas : IMessage {
        public int[] cdFaturamentoNota { get; set; }
        public string[] dsChaveNotas { get; set; }
    }
}
