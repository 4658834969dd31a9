/*
 * Date format codes 1 to 24, in three runs of eight, the second and third with names ending in 2
 * and 3. TarifacaoParametroFormatoCampo uses the same numbers for these names.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum TarifacaoParametroFormatoData
	{
		None = int.MinValue,
        DDMMAAAA = 1, 
        MMDDAAAA = 2, 
		AAAAMMDD = 3, 
        AAAADDMM = 4,
        DDMMAA = 5,
        MMDDAA = 6, 
        AADDMM = 7, 
		AAMMDD = 8,
        DDMMAAAA2 = 9, 
        MMDDAAAA2 = 10, 
		AAAAMMDD2 = 11, 
		AAAADDMM2 = 12,
        DDMMAA2 = 13,
        MMDDAA2 = 14, 
        AADDMM2 = 15, 
		AAMMDD2 = 16,
        DDMMAAAA3 = 17, 
        MMDDAAAA3 = 18, 
		AAAAMMDD3 = 19, 
		AAAADDMM3 = 20,
        DDMMAA3 = 21,
        MMDDAA3 = 22, 
        AADDMM3 = 23, 
		AAMMDD3 = 24
	}
}
