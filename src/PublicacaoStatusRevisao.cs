/*
 * Review states of a publication: PendenteRevisao 1, Revisado 2, Descartado 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PublicacaoStatusRevisao
    {
        None = int.MinValue,
        PendenteRevisao = 1,
        Revisado = 2,
        Descartado = 3
    }
}
