/*
 * Marks a rule amount as a limit 1 or an estimate 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    public enum eFINRegraCobrancaTipoLimite
    {
        None=int.MinValue,
        Limite = 1,
        Estimativa=2
    }
}
