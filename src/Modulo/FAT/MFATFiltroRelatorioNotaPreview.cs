/*
 * Filter message holding an array of cdFechamentoGrupoRevisao codes and an nrAplicabilidade value
 * of type HonorariosEDespesas.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [Serializable]
    public class MFATFiltroRelatorioNotaPreview : IMessage {
        public int[] cdFechamentoGrupoRevisao {
            get;
            set;
        }

        public HonorariosEDespesas nrAplicabilidade { get; set; }
    }
}
