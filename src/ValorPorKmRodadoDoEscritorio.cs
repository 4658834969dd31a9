/*
 * Four members numbered from 0, so a default value is Escritorio; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum ValorPorKmRodadoDoEscritorio
	{
		None = int.MinValue,
		Escritorio = 0,
		Cliente = 1,
		Funcionario = 2,
		Contrato = 3,
	}
}
