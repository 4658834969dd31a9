/*
 * Adds the approver's name: cdAprovador is inner-joined to MFuncionarioBase.cdFuncionario, and
 * dsAprovador takes that type's dsNome.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using Newtonsoft.Json;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages {
	[Serializable]
	[JoinAttribute( typeof( MHistoricoSolicitacaoCompra ), "cdAprovador", JoinType.Inner, typeof( MFuncionarioBase ), "cdFuncionario" )]
    public class MHistoricoSolicitacaoCompra : MHistoricoSolicitacaoCompraBase {
        #region "Public Properties"
        [DataReference( typeof( MFuncionarioBase ), "dsNome" )]
		public string dsAprovador  { get; set; }
        #endregion
    }
}
