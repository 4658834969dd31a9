/*
 * Ties a Pedido text on a case to its granted decimal amount and its situation. Risco_pedido and
 * Risco_pedido_original are kept as two separate strings.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosPedidoDecisao
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("pedido")]
        public string Pedido { get; set; }

        [JsonProperty("valor_deferido_pedido")]
        public decimal Valor_deferido_pedido { get; set; }

        [JsonProperty("risco_pedido")]
        public string Risco_pedido { get; set; }

        [JsonProperty("risco_pedido_original")]
        public string Risco_pedido_original { get; set; }

        [JsonProperty("situacao_pedido")]
        public string Situacao_pedido { get; set; }
    }
}
