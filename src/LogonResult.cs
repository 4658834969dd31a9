/*
 * Logon results with no None member. Values start at 0, so an unassigned field of this type reads
 * as VersaoDesatualizada; Ok is 9.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum LogonResult
    {
        VersaoDesatualizada = 0,
        VersaoIncompativel = 1,
        EscritorioInvalido = 2,
        EscritorioInativo = 3,
        EscritorioInoperante = 4,
        LicencasExcedidas = 5,
        ContaInativa = 6,
        SessaoJaAtiva = 7,
        SistemaEmAtualizacao = 8,
        Ok = 9,
        CodigoDeAcessoNecessario = 10,
        CodigoDeAcessoInvalido = 11,
        UsuarioSenhaIncorretos = 12
    }
}
