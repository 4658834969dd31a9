/*
 * Format codes for parameter fields. Members 1 to 24 repeat TarifacaoParametroFormatoData by name
 * and number, so a date format carries between the two by cast. From 25 on come the Moeda, HHmm
 * and Inteiro codes.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum TarifacaoParametroFormatoCampo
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
        AAMMDD3 = 24,
        Moeda2 = 25, 
        Moeda4 = 26, 
        Moeda22 = 27, 
        Moeda24 = 28,
        Moeda31 = 29, 
        Moeda32 = 30, 
		/// <summary>
		/// Time codes run from 31 to 42 in alternating HHmm and HHmmss pairs. Moeda33 and Moeda34
		/// follow at 43 and 44, and Inteiro closes at 45.
		/// </summary>
		HHmm = 31, 
		HHmmss = 32, 
		HHmm2 = 33, 
		HHmmss2 = 34, 
		HHmm3 = 35, 
		HHmmss3 = 36, 
		HHmm4 = 37, 
		HHmmss4 = 38, 
		HHmm5 = 39,
		HHmmss5 = 40, 
		HHmm6 = 41,
		HHmmss6 = 42, 
		Moeda33 = 43, 
		Moeda34 = 44,
        Inteiro = 45
    }
}
