/*
 * Maps one row of TModeloExportacaoUsuario, linking an export template (cdModeloExportacao) to a
 * user (cdUsuario) under its own identity key. MModeloExportacao carries these rows in its
 * usuarios array, and every code starts at int.MinValue.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TModeloExportacaoUsuario")]
	[Serializable]
	public class MModeloExportacaoUsuario : TORMETO.Framework.IMessage
	{
		private int _cdModeloExportacaoUsuario = int.MinValue;
		private int _cdModeloExportacao = int.MinValue;
		private int _cdUsuario = int.MinValue;
		[PrimaryKey()]
		[Identity()]
		public int cdModeloExportacaoUsuario
		{
			get
			{
				return _cdModeloExportacaoUsuario;
			}
			set
			{
				_cdModeloExportacaoUsuario = value;
			}
		}
		public int cdModeloExportacao
		{
			get
			{
				return _cdModeloExportacao;
			}
			set
			{
				_cdModeloExportacao = value;
			}
		}
		public int cdUsuario
		{
			get
			{
				return _cdUsuario;
			}
			set
			{
				_cdUsuario = value;
			}
		}
	}
}
