/*
 * Two-state choice, Liberado 1 and Bloqueado 2, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum LiberadoBloqueado
    {
        None = int.MinValue,
        Liberado = 1,
        Bloqueado = 2,		
    }
}
