/*
 * Formats CPF and CNPJ digit strings with punctuation masks. FormataCNPJ works through the Cnpj
 * type, whose IFormattable implementation applies the mask chosen by the format string.
 */
using System;

namespace TORMETO.LawOffice.Messages.Helpers
{
    class FormatDataHelper
    {
        public static string FormataCPF(string CPF)
        {
            if (CPF == null || CPF.Length == 0)
                return "";
            // Expects at least 11 characters, so "12345678901" becomes "123.456.789-01". A shorter
            // non-empty string throws ArgumentOutOfRangeException.
            return (CPF.Substring(0, 3) + "." + CPF.Substring(3, 3) + "." + CPF.Substring(6, 3) + "-" + CPF.Substring(9, 2));
        }
        public static string FormataCNPJ(string CNPJ)
        {
            Cnpj cnpj = new Cnpj(CNPJ);
            return String.Format( "{0:DF}", cnpj);
         }
    }
    public class Cnpj : IFormattable
    {
       private string _numero;
       public Cnpj(string numero)
       {
          _numero = numero;
       }
       public string ToString(String format, IFormatProvider formatProvider)
       {
          if (_numero != null)
          {
             if (format == "DF")
             {
                string saida;
                // Going through a double keeps leading zeros through the mask. "1234567000190"
                // becomes "01.234.567/0001-90". Text that is not numeric throws FormatException.
                saida = Convert.ToDouble(_numero).ToString(@"00\.000\.000\/0000\-00");
                return saida;
             }
             else if (format == "PR")
             {
                string saida;
                // "PR" masks only the first nine characters, so "123456789..." becomes
                // "123.456.789". Fewer than nine characters throws.
                saida = Convert.ToDouble(_numero.Substring(0,9)).ToString(@"000\.000\.000");
                return saida;
             }
          }
          // A null number, and any other format including the null one that ToString() passes,
          // returns the raw text.
          return _numero;
       }
       public override string ToString()
       {
          return this.ToString(null, null);
       }
    }
}
