/*
 * Maps TSISRegiaoRamoJudicial rows keyed by the pair of judicial branch and region code, with
 * dsRegiao as the only non-key text. The class carries the Nolock attribute.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// <p>Classe de negócios Região e Ramo Judicial</p>
    /// <p>Representa o objeto de negócios Região e Ramo Judicial do sistema.</p>
    /// </summary>
    [Serializable]
    [DefaultTableName("TSISRegiaoRamoJudicial")]
    [NolockAttribute()]
    public class MRegiaoRamoJudicial : TORMETO.Framework.IMessage
    {
        #region Fields
        private RamosJudicial _nrRamoJudicial = RamosJudicial.None;
        private int _cdRegiao = int.MinValue;
        private string _dsRegiao;
        #endregion //Fields

        #region Propriedades
        /// <summary>
        /// Both nrRamoJudicial and cdRegiao carry PrimaryKey, so a row is identified by the pair.
        /// Neither is marked Identity, and they start at RamosJudicial.None and int.MinValue.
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
        public string dsRegiao
        {
            set { _dsRegiao = value; }
            get { return _dsRegiao; }
        }
        #endregion
    }
}
