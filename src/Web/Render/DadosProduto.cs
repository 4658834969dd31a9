/*
 * Row naming a Produto for a case and client; rows under one ID_caso are told apart by
 * Numero_sequencia.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    [JsonObject("produto")]
    public class DadosProduto
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("numero_sequencia")]
        public int Numero_sequencia { get; set; }

        [JsonProperty("id_cliente")]
        public int ID_cliente { get; set; }

        [JsonProperty("produto")]
        public string Produto { get; set; }
    }
}
