/*
 * Sort orders PorData, PorForo and PorResponsavel, numbered 1 to 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum OrdenacaoRelAtivExterna
    {
        None = int.MinValue,
        PorData = 1,
        PorForo = 2,
        PorResponsavel = 3,
    }
}
