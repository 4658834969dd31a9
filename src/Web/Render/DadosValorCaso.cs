/*
 * Five decimal totals under snake_case keys. Absent keys read as 0, and the updated totals are
 * stored as received, not calculated from the others.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosValorCaso
    {
        [JsonProperty("inicial_da_causa")]
        public decimal Inicial_da_causa { get; set; }

        [JsonProperty("previsto_da_causa")]
        public decimal Previsto_da_causa { get; set; }

        [JsonProperty("contingenciado")]
        public decimal Contingenciado { get; set; }

        [JsonProperty("previsto_da_causa_atualizado")]
        public decimal Previsto_da_causa_atualizado { get; set; }

        [JsonProperty("contingenciado_atualizado")]
        public decimal Contingenciado_atualizado { get; set; }
    }
}
