/*
 * Holds one history entry of THistoricoSolicitacaoCompra. Its constructor applies the DefaultValue
 * attributes, and it has two read-only text properties for display.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using Newtonsoft.Json;
using TORMETO.Framework.Windows.Forms;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages {
	[Serializable]
    [DefaultTableName("THistoricoSolicitacaoCompra")]
    public class MHistoricoSolicitacaoCompraBase : IMessage {
        #region "Constructors"
        public MHistoricoSolicitacaoCompraBase()
        {
            // This runs on every construction and uses the cached per-type delegate, so nrStatus
            // is set to None from its DefaultValue attribute. The other auto-properties keep 0,
            // null or DateTime.MinValue.
            this.ApplyDefaultValues();
        }
        #endregion constructors
        #region "Public Properties"
        [PrimaryKey()]
		[Identity()]
		public int cdHistoricoSolicitacaoCompra { get; set; }
		public int cdSolicitacaoCompra  { get; set; }
		public DateTime dtHistoricoSolicitacao  { get; set; }
		public int cdAprovador  { get; set; }
		public string dsObservacao  { get; set; }
		public decimal vlMaximo  { get; set; }
		[NoAutoDataLayerFill()]
		public string dsValorMaximo { get { return  "R$" + vlMaximo.ToString("###,##0.00");  } }
		[DefaultValue(StatusDeAtendimentoDeSolicitacaoDeCompra.None)]
		public StatusDeAtendimentoDeSolicitacaoDeCompra nrStatus { get; set; }
		[NoAutoDataLayerFill()]
		public string nrStatusAprovacaoText {get{ try{ return BindListObject.Translate(typeof(StatusDeAtendimentoDeSolicitacaoDeCompra),nrStatus.ToString()); }catch{ return nrStatus.ToString(); } } }
        #endregion
    }
}
