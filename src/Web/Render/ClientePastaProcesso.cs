/*
 * Flat row joining a client, a Pasta and a case by their int IDs, plus text fields and a
 * RamosJudicial value.
 */
namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class ClientePastaProcesso
    {
        public string Nome { get; set; }
        public int ID_Cliente { get; set; }
        public int ID_Pasta { get; set; }
        public int ID_Processo { get; set; }
        public int ID_Fase { get; set; }
        public string Situacao_Processo { get; set; }
        public string Tipo { get; set; }
        public RamosJudicial TipoProcesso { get; set; }
    }
}
