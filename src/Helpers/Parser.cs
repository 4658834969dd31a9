/*
 * Parses text into int, decimal or DateTime without throwing, returning a fallback on null or
 * invalid input. The MinValue fallbacks match the sentinels that CastHelper turns into empty
 * strings.
 */
using System;

namespace TORMETO.LawOffice.Messages.Helpers
{
    public static class Parser
    {
        public static int IntParse(string toParse, int defaultValue = Int32.MinValue)
        {
            Int32 output = 0;

            // Input such as "12a", or a number beyond the Int32 range, returns defaultValue, which
            // is Int32.MinValue unless the caller passes another.
            if (Int32.TryParse(toParse, out output))
            {
                return output;
            }
            else
            {
                return defaultValue;
            }
        }

        public static decimal DecimalParse(string toParse, decimal defaultValue = Decimal.MinValue)
        {
            var output = default(Decimal);

            // Parsing follows the current culture's number format.
            if (Decimal.TryParse(toParse, out output))
            {
                return output;
            }
            else
            {
                return defaultValue;
            }
        }

        public static DateTime DateTimeParse(string toParse)
        {
            DateTime output = DateTime.MinValue;

            if (DateTime.TryParse(toParse, out output))
            {
                return output;
            }
            else
            {
                return DateTime.MinValue;
            }
        }
    }
}
