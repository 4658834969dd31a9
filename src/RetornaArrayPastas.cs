/*
 * Carries a LoginConsultaProcessos result, an MPastaDoCliente array and the name and code of a
 * client.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

namespace TORMETO.LawOffice.Messages
{
    public class RetornaArrayPastas : IMessage
    {
        public RetornaArrayPastas()
        {
            this.Pastas = null;
            // ResultadoDoLogin starts at None. cdClienteAcesso is left at 0, not the
            // Int32.MinValue used by the table messages, and dsNomeClienteAcesso stays null.
            this.ResultadoDoLogin = LoginConsultaProcessos.None;
        }
        /// <summary>
        /// ResultadoDoLogin
        /// </summary>
        public LoginConsultaProcessos ResultadoDoLogin { get; set; }
        
        /// <summary>
        /// Pastas
        /// </summary>
        public MPastaDoCliente[] Pastas { get; set; }
        
        /// <summary>
        /// dsNomeClienteAcesso
        /// </summary>
        public string dsNomeClienteAcesso { get; set; }
        
        /// <summary>
        /// cdClienteAcesso
        /// </summary>
        public int cdClienteAcesso { get; set; }
    }
}
