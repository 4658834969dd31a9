/*
 * Empty marker attribute; only its presence on a member carries meaning.
 */
using System;

using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Attributes
{
    public class WordParentTableIDAttribute : Attribute
    {
        public WordParentTableIDAttribute() { }
    }
}
