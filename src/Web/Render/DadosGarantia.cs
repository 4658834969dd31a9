/*
 * Row attached to a case by ID_caso, holding a name, two decimal amounts, two dates, an
 * identification and a note.
 */
using Newtonsoft.Json;
using System;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosGarantia
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        /// <summary>
        /// Both dates are non-nullable. An absent key leaves DateTime.MinValue, and a JSON null
        /// fails under default settings.
        /// </summary>
        [JsonProperty("data_ultima_atualizacao")]
        public DateTime Data_ultima_atualizacao { get; set; }

        [JsonProperty("valor")]
        public decimal Valor { get; set; }

        /// <summary>
        /// Stored beside Valor, not computed from it.
        /// </summary>
        [JsonProperty("valor_atualizado")]
        public decimal Valor_atualizado { get; set; }

        [JsonProperty("data_deposito")]
        public DateTime Data_deposito { get; set; }

        [JsonProperty("identificacao")]
        public string Identificacao { get; set; }

        [JsonProperty("observacao")]
        public string Observacao { get; set; }
    }
}
