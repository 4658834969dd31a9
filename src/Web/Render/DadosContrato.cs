/*
 * Contract number and title; DadosPlanilhaDeHora nests it under its own "contrato" JsonProperty.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    [JsonObject("contrato")]
    public class DadosContrato
    {
        [JsonProperty("numero")]
        public int Numero { get; set; }

        [JsonProperty("titulo")]
        public string Titulo { get; set; }
    }
}
