/*
 * Holds one TFINPerfilRevisaoExcluir row that links a cdPerfilRevisao to a cdRegraCobrancaTipo,
 * keyed by the identity cdPerfilRevisaoExcluir. Each int is backed by a field starting at
 * int.MinValue, the value these messages use for unset, so a new instance carries no key or links
 * until they are assigned.
 */
namespace TORMETO.LawOffice.Messages {
    using System;
    using System.Data.SqlTypes;
    using System.Runtime.CompilerServices;
    using TORMETO;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.Framework.Windows.Forms;

	[DefaultTableName("TFINPerfilRevisaoExcluir")]
	[Serializable]
	public class MFINPerfilRevisaoExcluir : IMessage
	{
        private int _cdPerfilRevisaoExcluir = int.MinValue;
		[PrimaryKey]
        [Identity]
		public int cdPerfilRevisaoExcluir { get { return _cdPerfilRevisaoExcluir; } set { _cdPerfilRevisaoExcluir = value; } }

        private int _cdPerfilRevisao = int.MinValue;
        public int cdPerfilRevisao { get { return _cdPerfilRevisao; } set { _cdPerfilRevisao = value; } }

        private int _cdRegraCobrancaTipo = int.MinValue;
        public int cdRegraCobrancaTipo { get { return _cdRegraCobrancaTipo; } set { _cdRegraCobrancaTipo = value; } }
    }
}
