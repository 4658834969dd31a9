/*
 * Pairs a judicial branch enum value with a rite code in TSISRamoJudicialRito, and carries the
 * Nolock attribute that the data layer reads for this type.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TSISRamoJudicialRito")]
    [Nolock()]
    public class MRamoJudicialRito : IMessage
    {
        /// <summary>
        /// The branch is a RamosJudicial enum that starts at RamosJudicial.None, not an integer
        /// sentinel like cdRito.
        /// </summary>
        private RamosJudicial _nrRamoJudicial = RamosJudicial.None;
        private int _cdRito = Int32.MinValue;

        [PrimaryKey]
        public RamosJudicial nrRamoJudicial
        {
            get { return _nrRamoJudicial; }
            set { _nrRamoJudicial = value; }
        }

        [PrimaryKey]
        public int cdRito
        {
            get { return _cdRito; }
            set { _cdRito = value; }
        }
    }
}
