/*
 * Three ISS withholding cases coded 1 to 3. No None member is declared, so both 0 and
 * Int32.MinValue are unnamed.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum ISSRetido
	{
		ISSRetidoPeloTomador = 1 ,
		NotaFiscalSemISSRetido = 2,
		ISSRetidoPeloIntermediario = 3
	}

}
