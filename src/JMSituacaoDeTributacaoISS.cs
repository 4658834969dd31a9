/*
 * Tax situation record per city. CidadeId holds the city key, and Cidade may carry the city itself
 * when the JSON nests it.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages
{
    [JsonObject]
    public class JMSituacaoDeTributacaoISS
    {
        public int SituacaoISSNotaFiscalId { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool IsPadrao { get; set; }
        public int CidadeId { get; set; }
        public JMCidade Cidade { get; set; }
    }
}
