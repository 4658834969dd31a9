/*
 * Lists the BI reports; None is Int32.MinValue and means no report.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    public enum BIRelatorios
    {
        None = Int32.MinValue,
        TimesheetPorColaborador = 1,
    }
}
