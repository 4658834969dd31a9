/*
 * Serializable filter for timesheet entry BI queries by employee, area, days of delay and date
 * range; every criterion except the schema flag is nullable.
 */
using System;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    public class MBIGerencialLancamentosTimeSheetFiltro : TORMETO.Framework.IMessage
    {
        public Int32? cdFuncionario { get; set; }

        public Int32? cdArea { get; set; }

        public Int32? nrDiasAtraso { get; set; }

        public DateTime? dtInicial { get; set; }

        public DateTime? dtFinal { get; set; }

        public bool inRetornaSchemaPadrao { get; set; }
    }
}
