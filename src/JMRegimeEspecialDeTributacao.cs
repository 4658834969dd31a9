/*
 * JSON-bound regime record per city. AssemblerNotaFiscal.FromDTO maps it to
 * MRegimeEspecialDeTributacaoISS, where RegimeEspecialDeTributacaoId becomes ID and CidadeId
 * becomes cdCidade.
 */
using Newtonsoft.Json;

/*
* Esta classe representa os Regimes Especiais de Tributação.
*/

namespace TORMETO.LawOffice.Messages
{
    [JsonObject]
    public class JMRegimeEspecialDeTributacao
    {
        public int RegimeEspecialDeTributacaoId { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool IsPadrao { get; set; }
        public int CidadeId { get; set; }
        public JMCidade Cidade { get; set; }
    }
}
