/*
 * Category status: Ativa 1 or Inativa 2, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoDaCategoria
    {
        None = int.MinValue,
        Ativa = 1,
        Inativa = 2
    }
}
