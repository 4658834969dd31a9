/*
 * Row of the VADMEquipe view describing an employee together with user, area and location, and
 * supervisor and manager flags.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{

    [Serializable]
    [DefaultTableName("VADMEquipe")]
    public class MVADMEquipe : IMessage
    {
        /// <summary>
        /// No constructor sets defaults, so any integer the data layer does not fill stays 0 rather
        /// than Int32.MinValue.
        /// </summary>
        public int nrLocal { get; set; }

        public string dsLocal { get; set; }

        public int cdUsuario { get; set; }

        public bool inSupervisor { get; set; }

        public bool inGerente { get; set; }

        public int cdFuncionario { get; set; }

        public string dsFuncionario { get; set; }

        public int cdArea { get; set; }

        public string dsAreaFuncionario { get; set; }
    }
}
