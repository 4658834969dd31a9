/*
 * Client record read and written under the snake_case keys in each JsonProperty attribute.
 * Renaming a C# property leaves the JSON unchanged, but changing a key string breaks matching
 * payloads.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosCliente
    {
        /// <summary>
        /// The key is "tipo", but the value is the TipoCliente enum, which is written as a number
        /// unless a string enum converter is configured.
        /// </summary>
        [JsonProperty("tipo")]
        public TipoCliente Tipo_cliente { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("numero")]
        public int Numero { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("apelido")]
        public string Apelido { get; set; }

        [JsonProperty("rg")]
        public string Rg { get; set; }

        [JsonProperty("inscricao_estadual")]
        public string Inscricao_estadual { get; set; }

        /// <summary>
        /// Kept as text, so no date parsing happens here.
        /// </summary>
        [JsonProperty("aniversario")]
        public string Aniversario { get; set; }

        [JsonProperty("inscricao_municipal")]
        public string Inscricao_municipal { get; set; }

        /// <summary>
        /// A string keeps leading zeros and punctuation exactly as given.
        /// </summary>
        [JsonProperty("cpf_cnpj")]
        public string Cpf_cnpj { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("ramo_de_atividade")]
        public string Ramo_de_atividade { get; set; }

        [JsonProperty("grupo")]
        public string Grupo { get; set; }

        [JsonProperty("gerente_de_conta")]
        public string Gerente_de_conta { get; set; }
    }
}
