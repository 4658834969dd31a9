/*
 * Carries one payroll debit entry with a key, nrChapa, nrRubrica, a generation date and an amount,
 * all as plain auto-properties without table or key attributes.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [Serializable]
    public class MFATFaturamentoDebitoFolhaPagtoReturnSAP : IMessage {

        public int cdChave { get; set; }

        public string nrChapa { get; set; }

        public string nrRubrica { get; set; }

        public DateTime dtGeracao { get; set; }

        public decimal vlLancamento { get; set; }

    }

}
