/*
 * Client phone row where Codigo_pais, Ddd, Numero and Ramal are all strings, so leading zeros and
 * symbols survive unchanged.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    [JsonObject("telefone_cliente")]
    public class DadosTelefoneCliente
    {
        [JsonProperty("id_cliente")]
        public int ID_cliente { get; set; }

        [JsonProperty("codigo_pais")]
        public string Codigo_pais { get; set; }

        [JsonProperty("ddd")]
        public string Ddd { get; set; }

        [JsonProperty("numero")]
        public string Numero { get; set; }

        [JsonProperty("ramal")]
        public string Ramal { get; set; }
    }
}
