/*
 * Comparison conditions 1 to 10, in opposing pairs such as Igual and Diferente, Contem and
 * NaoContem, Nulo and NaoNulo.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum TarifacaoParametroCondicao
    {
        None = int.MinValue,
        Igual = 1, 
        Diferente = 2, 
        Maior = 3, 
        Menor = 4, 
        MaiorIgual = 5, 
        MenorIgual = 6, 
        Contem = 7, 
        NaoContem = 8, 
        Nulo = 9, 
        NaoNulo = 10
    }
}
