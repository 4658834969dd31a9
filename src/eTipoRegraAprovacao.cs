/*
 * Approval actions sit just above int.MinValue, so 0 names no member.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoRegraAprovacao
    {
        None = int.MinValue,
        Incluir = int.MinValue + 1,
        Altera = int.MinValue + 2,
        Exclui = int.MinValue + 3,
    }
}
