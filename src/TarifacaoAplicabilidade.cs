/*
 * Fields a charge rule can test, from Executor 1 to Contrato 9, with None at int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum TarifacaoAplicabilidade
    {
        None = int.MinValue,
        Executor = 1,
        Originador = 2,
        Data = 3,
        Hora = 4,
        Destino = 5,
        Localidade = 6,
        Consumo = 7,
        ValorDespesa = 8,
        Contrato = 9,
    }
}
