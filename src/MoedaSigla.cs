namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Mirrors the numbering of Moeda: 1, 2 and 3.
    /// </summary>
    public enum MoedaSigla
    {
        /// <summary>
        /// Sentinel for "no currency".
        /// </summary>
        None = int.MinValue,
        Real = 1,
        DolarAmericano = 2,
        Euro = 3,
    }

}
