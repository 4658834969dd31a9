/*
 * Maps a case ID to a hierarquia string under snake_case keys.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosHierarquiaProcesso
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("hierarquia")]
        public string hierarquia { get; set; }
    }
}
