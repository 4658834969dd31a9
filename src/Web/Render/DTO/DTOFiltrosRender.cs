/*
 * Three arrays of lookup rows linked only by matching ints: each DAOPasta points to its client by
 * ID_Cliente, and each DAOProcesso points to both a client and a Pasta. The arrays are null until
 * assigned.
 */
namespace TORMETO.LawOffice.Messages.Web.Render.DTO
{
    public class DTOFiltrosRender
    {
        public DAOCliente[] Clientes { get; set; }
        public DAOPasta[] Pastas { get; set; }
        public DAOProcesso[] Processos { get; set; }
    }

    public class DAOCliente
    {
        public string Nome { get; set; }
        public int ID_Cliente { get; set; }
    }

    public class DAOPasta
    {
        public string Nome { get; set; }
        public int ID_Cliente { get; set; }
        public int ID_Pasta { get; set; }
    }

    public class DAOProcesso
    {
        public string Titulo_Processo { get; set; }
        public int ID_Processo { get; set; }
        public int ID_Cliente { get; set; }
        public int ID_Pasta { get; set; }
        public string Situacao_Processo { get; set; }
        /// <summary>
        /// A plain int here, while ClientePastaProcesso holds TipoProcesso as RamosJudicial, so
        /// copying between them needs a cast.
        /// </summary>
        public int TipoProcesso { get; set; }
        public int ID_Fase { get; set; }
    }
}
