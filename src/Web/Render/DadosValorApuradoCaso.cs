/*
 * Dated amount for a case with its Pedido, Motivo and note. Data and Valor are non-nullable, so
 * absent keys read as DateTime.MinValue and 0.
 */
using Newtonsoft.Json;
using System;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosValorApuradoCaso
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("data")]
        public DateTime Data { get; set; }

        [JsonProperty("valor")]
        public decimal Valor { get; set; }

        [JsonProperty("pedido")]
        public string Pedido { get; set; }

        [JsonProperty("motivo")]
        public string Motivo { get; set; }

        [JsonProperty("observacao")]
        public string Observacao { get; set; }
    }
}
