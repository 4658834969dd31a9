/*
 * Which limit was reached: minimum 1 or maximum 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    public enum eFINRegraCobrancaLimiteAtingido
    {
        None=int.MinValue,
        Minimo=1,
        Maximo=2
    }
}
