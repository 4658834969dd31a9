using System;

using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Attributes
{
    /// <summary>
    /// Marca o campo identificador da tabela pai
    /// </summary>
    public class WordTableIDAttribute : Attribute
    {
        public WordTableIDAttribute() { }
    }
}
