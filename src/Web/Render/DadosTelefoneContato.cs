/*
 * Contact phone row tied to ID_cliente and ID_contato.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosTelefoneContato
    {
        [JsonProperty("id_cliente")]
        public int ID_cliente { get; set; }

        [JsonProperty("id_contato")]
        public int ID_contato { get; set; }

        [JsonProperty("telefone_principal")]
        public int Telefone_Principal { get; set; }

        /// <summary>
        /// Nullable ints: an absent or null value stays null, and a code sent as the text "011"
        /// becomes 11, unlike the string fields of DadosTelefoneCliente.
        /// </summary>
        [JsonProperty("codigo_pais")]
        public int? Codigo_Pais { get; set; }

        [JsonProperty("ddd")]
        public int? DDD { get; set; }

        [JsonProperty("numero")]
        public string Numero { get; set; }

        [JsonProperty("ramal")]
        public int? Ramal { get; set; }
    }
}
