/*
 * Time-sheet entry that nests full DadosCliente, DadosContrato and DadosCaso objects instead of
 * IDs. Each serialized entry therefore writes those objects inline, even when several entries
 * share the same instance.
 */
using Newtonsoft.Json;
using System;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    [JsonObject("hora")]
    public class DadosPlanilhaDeHora
    {
        [JsonProperty("profissional_executor")]
        public string Profissional_executor { get; set; }

        [JsonProperty("profissional_lancador")]
        public string Profissional_lancador { get; set; }

        [JsonProperty("categoria_profissional")]
        public string Categoria_profissional { get; set; }

        [JsonProperty("classificacao")]
        public string Classificacao { get; set; }

        [JsonProperty("area")]
        public string Area { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an absent key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("data_execucao")]
        public DateTime Data_execucao { get; set; }

        [JsonProperty("data_lancamento")]
        public DateTime Data_lancamento { get; set; }

        /// <summary>
        /// Tempo is text, so no arithmetic or format check happens here.
        /// </summary>
        [JsonProperty("tempo")]
        public string Tempo { get; set; }

        /// <summary>
        /// Null unless assigned; under default settings a null here is written as JSON null.
        /// </summary>
        [JsonProperty("cliente")]
        public DadosCliente Cliente { get; set; }

        [JsonProperty("contrato")]
        public DadosContrato Contrato { get; set; }

        [JsonProperty("caso")]
        public DadosCaso Caso { get; set; }

        [JsonProperty("titulo")]
        public string Titulo { get; set; }

        [JsonProperty("descricao")]
        public string Descricao { get; set; }

        [JsonProperty("solicitante")]
        public string Solicitante { get; set; }

        [JsonProperty("activity_code")]
        public string Activity_code { get; set; }

        [JsonProperty("task_code")]
        public string Task_code { get; set; }
    }
}
