using System;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// <p>Classe de negócios Região e Ramo Judicial por UF</p>
    /// <p>Representa o objeto de negócios Região e Ramo Judicial por UF do sistema.</p>
    /// </summary>
    [Serializable]
    [DefaultTableName("TSISRegiaoRamoJudicialUF")]
    [NolockAttribute()]
    public class MRegiaoRamoJudicialUF : TORMETO.Framework.IMessage
    {
        #region Fields
        /// <summary>
        /// Both the branch and region fields start as "not set" markers, and the state code starts
        /// as null.
        /// </summary>
        private RamosJudicial _nrRamoJudicial = RamosJudicial.None;
        private int _cdRegiao = int.MinValue;
        private string _cdUF;
        #endregion //Fields

        #region Propriedades
        /// <summary>
        /// Three-part key of branch, region and state code, so one state can belong to several
        /// regions and branches.
        /// </summary>
        [PrimaryKey()]
        public RamosJudicial nrRamoJudicial
        {
            set { _nrRamoJudicial = value; }
            get { return _nrRamoJudicial; }
        }
        [PrimaryKey()]
        public int cdRegiao
        {
            set { _cdRegiao = value; }
            get { return _cdRegiao; }
        }
        /// <summary>
        /// A string key part that starts as null. It must be set before this record can be saved or
        /// looked up.
        /// </summary>
        [PrimaryKey()]
        public string cdUF
        {
            set { _cdUF = value; }
            get { return _cdUF; }
        }
        #endregion
    }
}
