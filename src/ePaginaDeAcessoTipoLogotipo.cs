/*
 * Logo choice: the site default 1, the office's own 2, or a custom one 3.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum ePaginaDeAcessoTipoLogotipo
    {
        None = int.MinValue,

        PadraoDoSite = 1,

        UtilizarDoEscritorio = 2,

        UtilizarPersonalizado = 3
    }
}
