/*
 * Address row for a contact, tied to both ID_cliente and ID_contato.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    [JsonObject("endereco_contato")]
    public class DadosEnderecoContato
    {
        [JsonProperty("id_cliente")]
        public int ID_cliente { get; set; }

        [JsonProperty("id_contato")]
        public int ID_contato { get; set; }

        [JsonProperty("endereco_principal")]
        public int Endereco_Principal { get; set; }

        [JsonProperty("logradouro")]
        public string Logradouro { get; set; }

        /// <summary>
        /// Nullable long: an absent key or JSON null leaves it null, while a non-numeric text such
        /// as a letter suffix cannot be read into it and makes deserialization fail.
        /// </summary>
        [JsonProperty("numero")]
        public long? Numero { get; set; }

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
