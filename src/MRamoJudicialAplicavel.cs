/*
 * Records which judicial branch applies to a rite within a scope, stored in
 * TRamoJudicialAplicavel. The class is purely a key row with no other data.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TRamoJudicialAplicavel")]
    public class MRamoJudicialAplicavel : IMessage
    {
        private int _cdRito = Int32.MinValue;
        private int _cdRamoJudicial = Int32.MinValue;
        private int _nrAmbito = Int32.MinValue;

        /// <summary>
        /// All three codes are primary keys, so a row is unique only as the full triple of rite,
        /// branch and scope; repeating any two with a different third is a new row.
        /// </summary>
        [PrimaryKey]
        public int cdRito
        {
            get { return _cdRito; }
            set { _cdRito = value; }
        }

        [PrimaryKey]
        public int cdRamoJudicial
        {
            get { return _cdRamoJudicial; }
            set { _cdRamoJudicial = value; }
        }

        [PrimaryKey]
        public int nrAmbito
        {
            get { return _nrAmbito; }
            set { _nrAmbito = value; }
        }
    }
}
