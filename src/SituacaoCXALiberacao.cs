/*
 * Release states numbered 1 to 5, from Aberto through LiberadoParaFechamento, with None at
 * int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum SituacaoCXALiberacao
    {
        None = int.MinValue,
        Aberto = 1,
        Fechado = 2,
        FechadoComDebitoPessoal = 3,
        ProgramadoParaDebitoPessoal = 4,
        LiberadoParaFechamento = 5
    }
}
