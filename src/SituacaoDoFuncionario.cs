/*
 * Employee status: Ativo 1 or Inativo 2; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum SituacaoDoFuncionario
    {
        None = int.MinValue,
        Ativo = 1, 
        Inativo = 2
    }
}
