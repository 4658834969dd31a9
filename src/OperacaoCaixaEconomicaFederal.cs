/*
 * Operation codes with explicit, non-consecutive numbers. Literals such as 07 carry leading zeros,
 * which C# reads as plain decimal, so DepInstFinanceiras is 7 and DepLotericos is 43.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum OperacaoCaixaEconomicaFederal
    {
        None = int.MinValue,
        CorrenteFisica = 01,
        SimplesFisica = 02,
        CorrenteJuridica = 03,
        EntidadesPublicas = 06,
        DepInstFinanceiras = 07,
        PoupancaCaixa = 13,
        PoupancaPessoaJuridica = 22,
        ContaEletronicaCaixa = 23,
        PoupancaCredImobiliario = 28,
        InvestimentoFisica = 32,   
        InvestimentoJuridica = 34,
        DepLotericos = 43
    }
}
