/*
 * Due-date buckets numbered 1 to 10. Hoje and Amanha take 9 and 10, so ordering by value puts them
 * after MaisDeCentoEOitenta.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PeriodoVencimento
    {
        None = int.MinValue,
        Hum = 1,
        Dois = 2,
        DoisASete = 3,
        TresASete = 4,
        OitoATrinta = 5,
        TrintaEHumANoventa = 6,
        NoventaEHumACentoEOitenta = 7,
        MaisDeCentoEOitenta = 8,
        Hoje = 9,
        Amanha = 10
    }
}
