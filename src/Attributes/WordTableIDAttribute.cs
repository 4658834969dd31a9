using System;

using TORMETO.Framework;
using TORMETO.Framework.Util;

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
