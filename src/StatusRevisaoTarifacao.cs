/*
 * Reclassification states 1 to 3, marked NoSortable. DespesaGerada is 3 here but 4 in
 * SituacaoRevisaoTarifacao.
 */
namespace TORMETO.LawOffice.Messages
{
    [TORMETO.Framework.NoSortable()]
    public enum StatusRevisaoTarifacao
    {
        None = int.MinValue,
        NaoReclassificado = 1,
        Reclassificado = 2,
        DespesaGerada = 3,
    }
}
