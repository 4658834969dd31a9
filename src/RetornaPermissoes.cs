/*
 * Carries a LoginConsultaProcessos result and an array of MVADMPaginaDeAcessoParametrosCamposBase,
 * and the array starts null.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.LawOffice.Messages.Modulo.ADM;

    public class RetornaPermissoes : IMessage
    {
        /// <summary>
        /// ResultadoDoLogin
        /// </summary>
        public LoginConsultaProcessos ResultadoDoLogin { get; set; }
        
        /// <summary>
        /// Permissoes
        /// </summary>
        public MVADMPaginaDeAcessoParametrosCamposBase[] Permissoes { get; set; }
    }
}
