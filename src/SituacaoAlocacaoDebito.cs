/*
 * Debit allocation is Ativo 1 or Inativo 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoAlocacaoDebito
    {
        None = int.MinValue,
        Ativo = 1,
        Inativo = 2,
    }
}
