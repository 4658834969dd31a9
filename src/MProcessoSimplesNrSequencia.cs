using System; using System.Xml.Serialization; using System.Collections; using System.Runtime.Serialization;  using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; using TORMETO.LawOffice.Messages.Attributes; using TORMETO.Framework;  namespace TORMETO.LawOffice.Messages {
    
    /// <summary>
    /// Classe usada para ordenar processos
    /// </summary>
    [Serializable]
    [DefaultTableName("TProcesso","TProcessoNrSequencia")]
    public class MProcessoSimplesNrSequencia : MProcessoSimplesBase
    {
        #region HideMe
        /// <summary>
        /// int.MinValue means no sort value has been assigned.
        /// </summary>
        private int _nrSequencia = int.MinValue;
        #endregion
        
        /// <summary>
        /// Propriedade que armazena o valor de ordenação do processo.
        /// </summary>      
        public int nrSequencia { get { return _nrSequencia; } set { _nrSequencia = value; } }
    }
}
