/*
 * The same three states and numbers as SituacaoDeAndamento, but without Description attributes.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDeAndamentoPublicacao
    {
        None = int.MinValue,
        AAprovar = 1,
        Aprovado = 2,
        Publicado = 3
    }
}
