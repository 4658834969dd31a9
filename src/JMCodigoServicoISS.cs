/*
 * Service code for one city. CidadeId keys the city, Cidade may hold it nested, and Aliquota stays
 * null when the JSON leaves it out.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages
{
    [JsonObject]
    public class JMCodigoServicoISS
    {
        public int CodigoServicosNotaFiscalId { get; set; }

        public string Codigo { get; set; }

        public string Descricao { get; set; }

        public decimal? Aliquota { get; set; }

        public bool EscritorioDeAdvocacia { get; set; }

        public int CidadeId { get; set; }

        public JMCidade Cidade { get; set; }
    }
}
