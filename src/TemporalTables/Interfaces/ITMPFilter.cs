using System;

namespace TORMETO.LawOffice.Messages.TemporalTables.Interfaces
{
    /// <summary>
    /// A filter for reading the change history of a temporal table.
    /// </summary>
    public interface ITMPFilter
    {
    }
}
