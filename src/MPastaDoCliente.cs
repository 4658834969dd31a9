/*
 * Describes a client folder row of TPasta with an identity key, an office, a client, a folder
 * number and a subject. The constructor sets every stored number to Int32.MinValue and the subject
 * to null, while the active-process count stays 0 until set.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {

    [DefaultTableName("TPasta")]
    [Serializable()]
    public class MPastaDoCliente : IMessage {

        public MPastaDoCliente()
        {
            dsAssunto = null;
            nrPasta = Int32.MinValue;
            cdCliente = Int32.MinValue;
            cdEscritorio = Int32.MinValue;
            cdPasta = Int32.MinValue;
        }

        [PrimaryKey]
        [Identity]
        public int cdPasta { get; set; }

        public int cdEscritorio { get; set; }

        public int cdCliente { get; set; }

        public int nrPasta { get; set; }

        public string dsAssunto { get; set; }

        [NoAutoDataLayerFill]
        public int ContagemDeProcessosAtivos { get; set; }

        /// <summary>
        /// True only when the count is above zero, so with the default 0 it reads false.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inTemProcessosAtivos
        {
            get { return ContagemDeProcessosAtivos > 0; }
        }

    }
}
