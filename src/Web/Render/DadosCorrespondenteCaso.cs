/*
 * Name, phone, city and state under Portuguese JSON keys. MDadosRender holds a single instance of
 * it, not a list.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    [JsonObject("correspondente_caso")]
    public class DadosCorrespondenteCaso
    {
        [JsonProperty("nome")]
        public string Nome { get; set; }
        [JsonProperty("telefone")]
        public string Telefone { get; set; }
        [JsonProperty("cidade")]
        public string Cidade { get; set; }
        [JsonProperty("estado")]
        public string Estado { get; set; }
    }
}
