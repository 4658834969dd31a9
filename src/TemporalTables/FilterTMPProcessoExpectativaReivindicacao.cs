/*
 * Filter for temporal queries over ProcessoExpectativaReivindicacao: a nullable exact moment,
 * start and end dates, and two id arrays, all null until set.
 */
using TORMETO.LawOffice.Messages.TemporalTables.Interfaces;
using System;

namespace TORMETO.LawOffice.Messages.TemporalTables
{
    public class FilterTMPProcessoExpectativaReivindicacao : ITMPFilter
    {
        public DateTime? ExactMoment { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
        public int[] idsCasos { get; set; }
        public int[] idsProcessoExpectativaReivindicacao { get; set; }
    }
}
