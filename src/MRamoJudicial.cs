/*
 * Maps a judicial branch row in TRamoJudicial: a code, a scope number and a name. The key spans
 * both numbers, and the name is an unkeyed string.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TRamoJudicial")]
    public class MRamoJudicial : IMessage
    {
        private int _cdRamoJudicial = Int32.MinValue;
        private int _nrAmbito = Int32.MinValue;
        private string _dsNome;

        /// <summary>
        /// Together with nrAmbito this forms a composite key, so the same cdRamoJudicial can appear
        /// once for each different nrAmbito value.
        /// </summary>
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

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
    }
}
