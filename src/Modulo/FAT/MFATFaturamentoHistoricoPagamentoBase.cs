/*
 * Describes a payment history entry for table TFATFaturamentoHistoricoPagamento, with a
 * description, a withholding-tax code and two fields that mark the entry as a system field. The IR
 * subclass adds the tax description through a left join.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    /// <summary>
    /// XmlInclude lets XmlSerializer handle the IR subclass where this base type is declared.
    /// </summary>
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TFATFaturamentoHistoricoPagamento")]
    [System.Xml.Serialization.XmlInclude(typeof(MFATFaturamentoHistoricoPagamentoIR))]
    [Serializable]
    public class MFATFaturamentoHistoricoPagamentoBase : IMessage {

        #region Properties.Table
        [PrimaryKeyAttribute]
        [Identity]
        public int cdHistoricoPagamento { get { return _cdHistoricoPagamento; } set { _cdHistoricoPagamento = value; } }
        public string dsHistoricoPagamento { get { return _dsHistoricoPagamento; } set { _dsHistoricoPagamento = value; } }
        public int cdImpostoRetidoNaFonte { get { return _cdImpostoRetidoNaFonte; } set { _cdImpostoRetidoNaFonte = value; } }
        public bool flCampoSistema { get { return _flCampoSistema; } set { _flCampoSistema = value; } }
        public eFATHistoricoPagamentoCampoSistema nrCampoSistema { get { return _nrCampoSistema; } set { _nrCampoSistema = value; } }
        #endregion
        #region Privates
        /// <summary>
        /// Unset keys hold int.MinValue rather than zero. A new entry is not flagged as a system
        /// field, and its nrCampoSistema is None.
        /// </summary>
        private int _cdHistoricoPagamento = int.MinValue;
        private string _dsHistoricoPagamento;
        private int _cdImpostoRetidoNaFonte = int.MinValue;
        private bool _flCampoSistema = false;
        private eFATHistoricoPagamentoCampoSistema _nrCampoSistema = eFATHistoricoPagamentoCampoSistema.None;
        #endregion
    }
}
