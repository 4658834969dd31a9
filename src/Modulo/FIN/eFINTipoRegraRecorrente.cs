namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    /// <summary>
    /// Identifica os possíveis intervalos de tempo que uma regra de cobrança pode se repetir.
    /// </summary>
    public enum eFINTipoRegraRecorrente
    {
        None=int.MinValue,
        Diaria = 1,
        Semanal = 2,
        Mensal = 3,
        Anual = 4

    }
}
