/*
 * Carries the filters for a timesheet query by area and team: optional lists of employee and area
 * codes, plus an optional start and end date.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable()]
    public class MBITimesheetAreaEquipe : IMessage
    {
        public int[] cdFuncionario { get; set; }
        public int[] cdArea { get; set; }
        public DateTime? dtInicial { get; set; }
        public DateTime? dtFinal { get; set; }
    }
}
