/*
 * Decision row for a case. Data is a non-nullable DateTime and Valor_deferido a decimal, so absent
 * keys read as DateTime.MinValue and 0.
 */
using Newtonsoft.Json;
using System;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosDecisaoCaso
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("decisao")]
        public string Decisao { get; set; }

        [JsonProperty("data")]
        public DateTime Data { get; set; }

        [JsonProperty("descricao")]
        public string Descricao { get; set; }

        [JsonProperty("valor_deferido")]
        public decimal Valor_deferido { get; set; }
    }
}
