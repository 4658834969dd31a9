/*
 * Holds the four codes cdParticipante, cdCompromisso, cdAtividadeExterna and
 * cdCompromissoAudiencia for table TCompromissoParticipante.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TCompromissoParticipante")]
    public class MCompromissoParticipante : IMessage
    {
        /// <summary>
        /// Every code starts at Int32.MinValue so a code never set can be told from a real one. No
        /// member here is marked as a key.
        /// </summary>
        public MCompromissoParticipante()
        {
            this.cdCompromissoAudiencia = Int32.MinValue;
            this.cdAtividadeExterna = Int32.MinValue;
            this.cdCompromisso = Int32.MinValue;
            this.cdParticipante = Int32.MinValue;
        }
        
        public int cdParticipante { get; set; }

        public int cdCompromisso { get; set; }

        public int cdAtividadeExterna { get; set; }

        public int cdCompromissoAudiencia { get; set; }
    }
}
