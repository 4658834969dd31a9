/*
 * Ativo, Inativo and Encerrado are numbered 1 to 3; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eCLISituacaoContrato
	{
		None = int.MinValue,
		Ativo = 1,
		Inativo = 2,
		Encerrado = 3,
	}
}
