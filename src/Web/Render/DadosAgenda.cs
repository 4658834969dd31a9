/*
 * JSON shape for an agenda item. Newtonsoft JsonProperty maps each property to a snake_case key,
 * and the nested case object is written under "caso".
 */
using System;
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosAgenda
    {
        [JsonProperty("caso")]
        public DadosCaso Caso { get; set; }

        [JsonProperty("id_item_agenda")]
        public int ID_item_agenda { get; set; }

        [JsonProperty("id_tarefa_pai")]
        public int ID_tarefa_pai { get; set; }

        [JsonProperty("tipo")]
        public string Tipo { get; set; }

        /// <summary>
        /// Data and Data_limite are non-nullable, so an unset value serializes as
        /// DateTime.MinValue. Hora and Hora_limite are nullable and serialize as null.
        /// </summary>
        [JsonProperty("data")]
        public DateTime Data { get; set; }

        [JsonProperty("data_limite")]
        public DateTime Data_limite { get; set; }

        [JsonProperty("hora")]
        public DateTime? Hora { get; set; }

        [JsonProperty("hora_limite")]
        public DateTime? Hora_limite { get; set; }

        [JsonProperty("titulo")]
        public string Titulo { get; set; }

        [JsonProperty("descricao")]
        public string Descricao { get; set; }

        [JsonProperty("delegante")]
        public string Delegante { get; set; }

        [JsonProperty("executor")]
        public string Executor { get; set; }

        [JsonProperty("local")]
        public string Local { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Non-nullable, so an item with no conclusion still writes a date, which is
        /// DateTime.MinValue when unset.
        /// </summary>
        [JsonProperty("data_conclusao")]
        public DateTime Data_conclusao { get; set; }

        [JsonProperty("observacao_conclusao")]
        public string Observacao_conclusao { get; set; }

        [JsonProperty("classificacao_conclusao")]
        public string Classificacao_conclusao { get; set; }
    }
}
