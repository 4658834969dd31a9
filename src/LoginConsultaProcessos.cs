/*
 * Results of a case-lookup login: Ok is 1, and refusals or notices run from 2 to 10.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum LoginConsultaProcessos
    {
        None = int.MinValue,
        Ok = 1,
        UsuarioSenhaIncorretos = 2,
        SenhaDeveSerTrocada = 3,
        EscritorioIncorreto = 4,
        SenhaAlteradaComSucesso = 5,
        SenhasIguais = 6,
        PastaNaoPertenceAoCliente = 7,
        ProcessoNaoPertenceAoCliente = 8,
        PastaNaoExisteOuVazia = 9,
        ProcessoNaoExiste = 10
    }
}
