/*
 * Contact row for a client under snake_case keys; the contact phone and address rows carry the
 * same ID_cliente and ID_contato.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosContatoCliente
    {
        [JsonProperty("id_cliente")]
        public int ID_cliente { get; set; }

        [JsonProperty("id_contato")]
        public int ID_contato { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }
    }

}
