using System;

namespace TORMETO.LawOffice.Messages.Comum
{
    /// <summary>
    /// An id together with the context (of type T) it belongs to.
    /// </summary>
    public interface IDContextualizado<T>
    {
    }
}
