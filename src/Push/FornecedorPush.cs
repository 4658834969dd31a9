namespace TORMETO.LawOffice.Messages.Push
{
    /// <summary>
    /// Push data provider; the numeric code is stored.
    /// </summary>
    public enum FornecedorPush
    {
        None = int.MinValue,
        /// <summary>
        /// Codigo 1
        /// </summary>
        Vista = 1,
        /// <summary>
        /// Codigo 2
        /// </summary>
        Digesto = 2,
        /// <summary>
        /// Codigo 3
        /// </summary>
        XMLAdvise = 3,
        /// <summary>
        /// Oystr - Codigo 4
        /// </summary>
        Oystr = 4
    }
}
