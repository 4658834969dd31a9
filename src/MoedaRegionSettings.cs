/*
 * Each currency's Description holds a culture name, such as pt-BR for Real, usable with
 * CultureInfo.GetCultureInfo. Numbers 1 to 3 match Moeda.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum MoedaRegionSettings
    {
        None = int.MinValue,
        [System.ComponentModel.Description("pt-BR")] Real = 1,
        [System.ComponentModel.Description("en-US")] DolarAmericano = 2,
        [System.ComponentModel.Description("fr-FR")] Euro = 3
    }
}
