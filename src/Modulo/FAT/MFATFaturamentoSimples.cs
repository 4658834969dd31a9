/*
 * Adds the integration executor and integration date to the base billing record. The two richer
 * billing types derive from this class and are registered for XML serialization.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [System.Xml.Serialization.XmlInclude(typeof(MFATFaturamento))]
    [System.Xml.Serialization.XmlInclude(typeof(MFATFaturamentoCompleto))]
    [Serializable]
    public class MFATFaturamentoSimples : MFATFaturamentoBase {

        public int cdFuncIntegracaoExecutor { get { return _cdFuncIntegracaoExecutor; } set { _cdFuncIntegracaoExecutor = value; } }
        public DateTime dtExecucaoIntegracao { get { return _dtExecucaoIntegracao; } set { _dtExecucaoIntegracao = value; } }

        /// <summary>
        /// Both fields start at their MinValue unset markers, like the fields of the base class.
        /// </summary>
        private int _cdFuncIntegracaoExecutor = int.MinValue;
        private DateTime _dtExecucaoIntegracao = DateTime.MinValue;

    }
}
