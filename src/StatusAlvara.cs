/*
 * States AguardandoExpedicaoAlvara 1, AlvaraRetirado 2, AlvaraRecuperado 3, with None at
 * int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum StatusAlvara
	{
		None = int.MinValue,
		AguardandoExpedicaoAlvara = 1,
		AlvaraRetirado = 2,
		AlvaraRecuperado = 3
	}
}
