/*
 * Attaches one Dado_complementar text to the case given by ID_caso.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosDadoComplementar
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("dado_complementar")]
        public string Dado_complementar { get; set; }
    }
}
