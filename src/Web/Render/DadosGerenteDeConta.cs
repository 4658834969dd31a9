/*
 * Links a case and a client to a Gerente_De_Conta text.
 */
namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosGerenteDeConta
    {
        public int ID_Caso { get; set; }
        public int ID_Cliente { get; set; }
        public string Gerente_De_Conta { get; set; }
    }
}
