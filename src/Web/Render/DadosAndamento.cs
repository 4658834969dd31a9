/*
 * JSON shape for one progress entry of a case, linked to that case through id_caso.
 */
using System;
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    /// <summary>
    /// JsonObject gives the contract the id "andamento"; the property keys still come from
    /// JsonProperty.
    /// </summary>
    [JsonObject("andamento")]
    public class DadosAndamento
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("data")]
        public DateTime Data { get; set; }

        [JsonProperty("descricao")]
        public string Descricao { get; set; }

        [JsonProperty("autor")]
        public string Autor { get; set; }

        [JsonProperty("data_inclusao")]
        public DateTime Data_inclusao { get; set; }

        [JsonProperty("classificacao")]
        public string Classificacao { get; set; }

        [JsonProperty("modelo")]
        public string Modelo { get; set; }

        /// <summary>
        /// Declared as a string rather than a Boolean, so whatever text it holds is written
        /// unchanged.
        /// </summary>
        [JsonProperty("uso_interno")]
        public string Uso_interno { get; set; }

        [JsonProperty("tipo_classificacao_automatica")]
        public string Tipo_classificacao_automatica { get; set; }
    }
}
