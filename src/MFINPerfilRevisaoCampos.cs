/*
 * Holds one TFINPerfilRevisaoCampos row that links a cdPerfilRevisao to a cdRegraCobrancaCampos,
 * keyed by the identity cdPerfilRevisaoCampos. Each int is backed by a field starting at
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

	[DefaultTableName("TFINPerfilRevisaoCampos")]
	[Serializable]
	public class MFINPerfilRevisaoCampos : IMessage
	{
        private int _cdPerfilRevisaoCampos = int.MinValue;
		[PrimaryKey]
        [Identity]
		public int cdPerfilRevisaoCampos { get { return _cdPerfilRevisaoCampos; } set { _cdPerfilRevisaoCampos = value; } }

        private int _cdPerfilRevisao = int.MinValue;
        public int cdPerfilRevisao { get { return _cdPerfilRevisao; } set { _cdPerfilRevisao = value; } }

        private int _cdRegraCobrancaCampos = int.MinValue;
        public int cdRegraCobrancaCampos { get { return _cdRegraCobrancaCampos; } set { _cdRegraCobrancaCampos = value; } }
    }
}
