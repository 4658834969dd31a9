/*
 * Empty filter class with no members, so its instances carry no data.
 */
namespace TORMETO.LawOffice.Messages.Modulo.ANR
{
    public class ANRRelatorioFilter
    {

    }
}
