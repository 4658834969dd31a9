/*
 * Agenda participant linking ID_caso, ID_item_agenda and ID_participante, with the participant
 * name and Tipo_compromisso as text; several rows may share one ID_item_agenda.
 */
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosParticipanteAgenda
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("tipo_compromisso")]
        public string Tipo_compromisso { get; set; }

        [JsonProperty("id_item_agenda")]
        public int ID_item_agenda { get; set; }

        [JsonProperty("id_participante")]
        public int ID_participante { get; set; }

        [JsonProperty("participante")]
        public string Participante { get; set; }
    }
}
