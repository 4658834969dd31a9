/*
 * Pairs a case ID with one Corresponsavel name as text.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosCorresponsavel
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("corresponsavel")]
        public string Corresponsavel { get; set; }
    }
}
