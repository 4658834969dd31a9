/*
 * Row for a case with four decimal amounts: Valor_previsto and Valor_contingenciado, each in
 * original and updated form. Risco, Situacao and Justificativa are free text.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosPedido
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("descricao")]
        public string Descricao { get; set; }

        [JsonProperty("valor_previsto")]
        public decimal Valor_previsto { get; set; }

        /// <summary>
        /// The updated values are stored as received; nothing here derives them from Valor_previsto
        /// or Valor_contingenciado.
        /// </summary>
        [JsonProperty("valor_previsto_atualizado")]
        public decimal Valor_previsto_atualizado { get; set; }

        [JsonProperty("valor_contingenciado")]
        public decimal Valor_contingenciado { get; set; }

        [JsonProperty("valor_contingenciado_atualizado")]
        public decimal Valor_contingenciado_atualizado { get; set; }

        [JsonProperty("risco")]
        public string Risco { get; set; }

        [JsonProperty("situacao")]
        public string Situacao { get; set; }

        [JsonProperty("justificativa")]
        public string Justificativa { get; set; }
    }
}
