/*
 * Client address row keyed by ID_cliente; every other field is text under a snake_case key.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    [JsonObject("endereco_cliente")]
    public class DadosEnderecoCliente
    {
        [JsonProperty("id_cliente")]
        public int ID_cliente { get; set; }
        [JsonProperty("logradouro")]
        public string Logradouro { get; set; }
        /// <summary>
        /// A string here but a nullable long in DadosEnderecoContato, so a value copied between the
        /// two needs conversion and may not parse.
        /// </summary>
        [JsonProperty("numero")]
        public string Numero { get; set; }
        [JsonProperty("complemento")]
        public string Complemento { get; set; }
        [JsonProperty("pais")]
        public string Pais { get; set; }
        [JsonProperty("estado")]
        public string Estado { get; set; }
        [JsonProperty("cidade")]
        public string Cidade { get; set; }
        [JsonProperty("cep")]
        public string Cep { get; set; }
        [JsonProperty("idioma")]
        public string Idioma { get; set; }
    }
}
