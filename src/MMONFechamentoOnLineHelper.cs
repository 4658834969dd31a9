/*
 * Static helpers that convert clock-style text to seconds, and a minute count to an "HH:mm"
 * string.
 */
using System;
using System.Text.RegularExpressions;

namespace TORMETO.LawOffice.Messages
{
  public class MMONFechamentoOnLineHelper
  {
    /// <summary>
    /// Accepts "h:m:s" or "h:m" with one or two digits per part, e.g. "01:02:03" gives 3723 and
    /// "1:30" gives 5400; any other form returns 0 rather than failing.
    /// </summary>
    public static int ConvStdTimeToSec(string time)
    {
      Regex longFormat = new Regex(@"^\d{1,2}\:\d{1,2}\:\d{1,2}$");
      Regex shortFormat = new Regex(@"^\d{1,2}\:\d{1,2}$");
      if (longFormat.IsMatch(time))
      {
        string[] partes = time.Split(':');
        return Int32.Parse(partes[0]) * 3600 + Int32.Parse(partes[1]) * 60 + Int32.Parse(partes[2]);
      }
      else if (shortFormat.IsMatch(time))
      {
        string[] partes = time.Split(':');
        return Int32.Parse(partes[0]) * 3600 + Int32.Parse(partes[1]) * 60;
      }
      return 0;
    }
    /// <summary>
    /// Formata em uma string de Horas e Minutos
    /// </summary>
    /// <param name="qtdeMinutos">Ex: 60</param>
    /// <returns>No exemplo 01:00</returns>
    public static string FormataHorario(int qtdeMinutos)
    {
      try
      {
        // Example: 90 minutes is 5400 seconds, giving 1 hour and 30 minutes, "01:30"; hours are
        // not wrapped at 24.
        int qtSegundos = qtdeMinutos * 60;
        return String.Format("{0:00}:{1:00}", qtSegundos / 3600, (qtSegundos / 60) % 60);
      }
      catch
      {
        return "00:00";
      }
    }
  }
}
