/*
 * Publication search by availability date 1 or by publication date 2.
 */
namespace TORMETO.LawOffice.Messages.Push
{
    public enum TipoPesquisaPublicacao
    {
        PorDataDeDisponibilizacao = 1,
        PorDataDePublicacao = 2,
    }
}
