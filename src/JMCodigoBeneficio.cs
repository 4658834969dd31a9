/*
 * Benefit code for one city. CidadeId holds the city key, and Cidade may carry the nested city
 * object from the JSON.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages
{
    [JsonObject]
    public class JMCodigoBeneficio
    {
        public int CodigoBeneficioId { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool IsPadrao { get; set; }
        public int CidadeId { get; set; }
        public JMCidade Cidade { get; set; }
    }
}
