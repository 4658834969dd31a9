/*
 * Maps the columns under the name TFATModeloNotaTraducao from DefaultTableNameAttribute. It holds
 * an identity primary key cdModeloNotaTraducao, the integer codes cdModeloNotaConfiguracao and
 * cdModeloNotaDominio, and a dsTexto string. cdModeloNotaConfiguracao shares its name with the key
 * of MFATModeloNotaConfiguracaoBase.
 */
using System;
using System.Xml.XPath;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	[Serializable()]
	[DefaultTableNameAttribute("TFATModeloNotaTraducao")]
	public class MFATModeloNotaTraducaoBase : TORMETO.Framework.IMessage 
	{
		#region Field(s)

	    /// <summary>
	    /// All three ints read int.MinValue until assigned, and dsTexto reads null.
	    /// </summary>
	    private int _cdModeloNotaTraducao = int.MinValue;
	    private int _cdModeloNotaConfiguracao = int.MinValue;
	    private int _cdModeloNotaDominio = int.MinValue;
	    private string _dsTexto;

		#endregion

		#region Property(ies)

		[PrimaryKeyAttribute()]
		[IdentityAttribute()]
		public int cdModeloNotaTraducao
		{
			get { return this._cdModeloNotaTraducao; }
			set { this._cdModeloNotaTraducao = value; }
		}

		public int cdModeloNotaConfiguracao
		{
			get { return this._cdModeloNotaConfiguracao; }
			set { this._cdModeloNotaConfiguracao = value; }
		}

		public int cdModeloNotaDominio
		{
			get { return this._cdModeloNotaDominio; }
			set { this._cdModeloNotaDominio = value; }
		}

		public string dsTexto
		{
			get { return this._dsTexto; }
			set { this._dsTexto = value; }
		}


		#endregion
	}
}
