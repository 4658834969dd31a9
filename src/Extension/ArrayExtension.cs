using System;
using System.Collections.Generic;
using System.Linq;

namespace TORMETO.LawOffice.Messages.Extension
{
    public static class ArrayExtension
    {
        /// <summary>
        /// The array's items that are not null; an empty sequence for a null array.
        /// </summary>
        public static IEnumerable<T> GetNonNullValues<T>(this T[] items) where T : class
        {
            return items.EmptyIfNull().Where(item => item != null);
        }
    }
}
