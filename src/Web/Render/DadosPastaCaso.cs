/*
 * Pasta number and title under "numero" and "titulo", the same shape as DadosContrato.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    [JsonObject("pasta")]
    public class DadosPastaCaso
    {
        [JsonProperty("numero")]
        public int Numero { get; set; }

        [JsonProperty("titulo")]
        public string Titulo { get; set; }
    }
}
