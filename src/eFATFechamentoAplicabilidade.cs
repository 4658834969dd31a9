/*
 * Honorarios, Despesas and Ambos are 1 to 3, and no Flags attribute is declared.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eFATFechamentoAplicabilidade
	{
		None = int.MinValue,
		Honorarios = 1,
		Despesas = 2,
		Ambos = 3,
	}
}
