/*
 * Import result: Inconsistente 1 or Liberado 2; the type is marked NoSortable.
 */
namespace TORMETO.LawOffice.Messages
{
	[TORMETO.Framework.NoSortable()]
	public enum StatusImportacaoTarifacao
	{
		None = int.MinValue,
		Inconsistente = 1,
		Liberado = 2
	}
}
