/*
 * Named date ranges for report filters, each pinned to an explicit integer; the type carries the
 * framework's NoSortable attribute.
 */
namespace TORMETO.LawOffice.Messages
{
    #region IntervaloFiltroRelatorios
    [TORMETO.Framework.NoSortable()]
    public enum IntervaloFiltroRelatorios
    {
         None = int.MinValue,
         /// <summary>
         /// Members count up by one from int.MinValue: MesCorrente is int.MinValue + 1 and
         /// IntervaloCustomizado is int.MinValue + 15. So every value is negative, and 0 names no
         /// member.
         /// </summary>
         MesCorrente = -2147483647,
         AnoCorrente = -2147483646,
         MesAteHoje = -2147483645,
         AnoAteHoje = -2147483644,
         MesAnterior = -2147483643,
         AnoAnterior = -2147483642,
         Ultimos30Dias = -2147483641,
         Ultimos3Meses = -2147483640,
         Ultimos6Meses = -2147483639,
         Ultimos12Meses = -2147483638,
         Proximos30Dias = -2147483637,
         Proximos3Meses = -2147483636,
         Proximos6Meses = -2147483635,
         Proximos12Meses = -2147483634,
         IntervaloCustomizado = -2147483633,
    }
    #endregion
}
