/*
 * Federal service code record bound by Newtonsoft.Json. Aliquota is nullable, so a missing or null
 * rate in the JSON stays null.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages
{
    [JsonObject]
    public class JMCodigoServicoFederal
    {
        public int CodigoServicoFederalId { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public decimal? Aliquota { get; set; }
        public bool EscritorioDeAdvocacia { get; set; }
    }
}
