/*
 * Filter action: Importar 1, NaoImportar 2 or MoverParaInconsistencia 3.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum TarifacaoParametroFiltroAcao
	{
		None = int.MinValue,
		Importar = 1,
		NaoImportar = 2,
		MoverParaInconsistencia = 3,
	}
}
