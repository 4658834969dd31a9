/*
 * Converts HTML color strings such as "#FF0000" or "Red" into System.Drawing colors through
 * ColorTranslator, optionally falling back to a second string.
 */
using System.Drawing;

namespace TORMETO.LawOffice.Messages.Helpers
{
    public static class ColorHelper
    {
        public static Color HtmlStringToColor(string colorA)
        {
            return ColorTranslator.FromHtml(colorA);
        }

        public static Color HtmlStringToColor(string colorA, string defaultColor)
        {
            // A null or empty colorA is replaced by defaultColor.
            return !string.IsNullOrEmpty(colorA) ? ColorTranslator.FromHtml(colorA) : ColorTranslator.FromHtml(defaultColor);
        }
    }
}
