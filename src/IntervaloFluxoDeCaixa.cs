/*
 * Cash-flow horizons, numbered up by one from int.MinValue, so PeriodoEspecifico is int.MinValue +
 * 6; the type is marked NoSortable.
 */
namespace TORMETO.LawOffice.Messages
{
    [TORMETO.Framework.NoSortable()]
    public enum IntervaloFluxoDeCaixa
    {
        None = int.MinValue,
        Proximos7Dias = -2147483647,
        Proximos14Dias = -2147483646,
        Proximos30Dias = -2147483645,
        Proximos90Dias = -2147483644,
        Proximos12Meses = -2147483643,
        PeriodoEspecifico = -2147483642,
    }
}
