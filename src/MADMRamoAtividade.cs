/*
 * Maps table TADMRamoAtividade as a tree in which each row carries cdRamoAtividadePai. The
 * class-level Join left-joins that column back to the same table through the empty subclass
 * _MADMRamoAtividade, whose table alias T1 keeps the two copies apart. dsRamoAtividadePai reads
 * dsRamoAtividade from the T1 side. Because the join is a left join, a root row with no parent
 * still loads, just without a parent description.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TADMRamoAtividade")]
    [Join(typeof(MADMRamoAtividade), "cdRamoAtividadePai", TORMETO.Framework.Data.JoinType.Left, typeof(_MADMRamoAtividade), "cdRamoAtividade")]
    public class MADMRamoAtividade : TORMETO.Framework.IMessage
    {
        [PrimaryKey]
        [Identity]
        public int cdRamoAtividade { get { return _cdRamoAtividade; } set { _cdRamoAtividade = value; } }
        private int _cdRamoAtividade = int.MinValue;

        public string dsRamoAtividade { get { return _dsRamoAtividade; } set { _dsRamoAtividade = value; } }
        private string _dsRamoAtividade;

        public int cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }
        private int _cdEscritorio = int.MinValue;

        public int cdRamoAtividadePai { get { return _cdRamoAtividadePai; } set { _cdRamoAtividadePai = value; } }
        private int _cdRamoAtividadePai = int.MinValue;

		/// <summary>
		/// No mapping attribute ties this array to a column, and it starts null.
		/// </summary>
		public MADMRamoAtividade[] Filhos { get; set; }

        [DataReference(typeof(_MADMRamoAtividade), "dsRamoAtividade")]
        public string dsRamoAtividadePai { get { return _dsRamoAtividadePai; } set { _dsRamoAtividadePai = value; } }
        private string _dsRamoAtividadePai;
    }

    /// <summary>
    /// Adds no members; the self-join and the DataReference on dsRamoAtividadePai use this type,
    /// aliased T1, as the parent side.
    /// </summary>
    [Serializable]
    [DefaultTableName("TADMRamoAtividade", "T1")]
    public class _MADMRamoAtividade : MADMRamoAtividade
    {
        
    }
}
