/*
 * Entry-type permission where Ambos, 3, equals Honorario | Despesa; None is 0.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum PermissaoTipoDeLancamento
    {
		None = 0,
		Honorario = 1,
		Despesa = 2,
        Ambos = 3
    }
}
