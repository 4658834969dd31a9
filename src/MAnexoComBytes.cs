using System;
using System.Collections.Generic;
using System.ServiceModel;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Classe de comunicação para conexão com o servidor
    /// </summary>
    [Serializable]
    [DefaultTableName("TAnexo")]
    public class MAnexoComBytes : MAnexoBase
    {
        private byte[] _dnArquivo;
        /// <summary>
        /// Binário do arquivo
        /// </summary>
        public byte[] dnArquivo
        {
            get { return _dnArquivo; }
            set { _dnArquivo = value; }
        }        
        /// <summary>
        /// Ordem do arquivo
        /// </summary>
        [NoAutoDataLayerFill]                
        public int nrOrdem { get; set; }

        /// <summary>
        /// Metodo usado para comparar objetos do tipo Despesa
        /// </summary>
        public class SortAscByCdDespesas : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                // Casts both arguments, so anything other than MAnexoComBytes throws
                // InvalidCastException; orders ascending by cdDespesa as inherited from
                // MAnexoBase.
                return ((MAnexoComBytes)x).cdDespesa.CompareTo(((MAnexoComBytes)y).cdDespesa);
            }
        }

        /// <summary>
        /// Representação deste objeto em texto
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // nrOrdem is not filled by the data layer, so it keeps its default of 0 unless set by
            // the caller.
            return string.Format("{0}, nrOrdem: {1}", base.ToString(), nrOrdem);
        }
    }
}
