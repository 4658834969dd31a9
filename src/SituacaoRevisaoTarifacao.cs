/*
 * Review states 1 to 5, ending with DespesaGerada and Inconsistencia; the type is marked with the
 * framework NoSortable attribute.
 */
namespace TORMETO.LawOffice.Messages
{
    [TORMETO.Framework.NoSortable()]
    public enum SituacaoRevisaoTarifacao
    {
        None = int.MinValue,
        NaoRevisado = 1,
        Revisado = 2,
        RevisadoAutomaticamente = 3,
        DespesaGerada = 4,
        Inconsistencia = 5,
    }
}
