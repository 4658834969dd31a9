using System;

namespace TORMETO.LawOffice.Messages.Comum
{
    /// <summary>
    /// A contextualised id that sits in a hierarchy of contexts.
    /// </summary>
    public interface IDContextualizadoHierarquico<T> : IDContextualizado<T>
    {
    }
}
