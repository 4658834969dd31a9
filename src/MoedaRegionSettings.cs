namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Uses the same numbers as Moeda. Conversion by int depends on that.
    /// </summary>
    public enum MoedaRegionSettings
    {
        /// <summary>
        /// Sentinel for "no currency".
        /// </summary>
        None = int.MinValue,
        Real = 1,
        DolarAmericano = 2,
        Euro = 3
    }
}
