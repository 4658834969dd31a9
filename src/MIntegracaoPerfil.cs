/*
 * Links an integration to an access profile, one row per pair, mapped to table TIntegracaoPerfil.
 * Each of the three keys starts at Int32.MinValue to mark it as unset.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TIntegracaoPerfil")]

	#region Class MIntegracaoPerfil
	public class MIntegracaoPerfil : IMessage
	{
		private int _cdIntegracaoPerfil = System.Int32.MinValue;
		/// <summary>
		/// Holds the cdIntegracao of the linked MIntegracao row.
		/// </summary>
		private int _cdIntegracao = System.Int32.MinValue;
		private int _cdPerfilDeAcesso = System.Int32.MinValue;

        #region Public Properties


        [PrimaryKey]
		[Identity]
		public int cdIntegracaoPerfil
		{
			set{ _cdIntegracaoPerfil = value; }
			get{ return _cdIntegracaoPerfil; }
		}
		public int cdIntegracao
		{
			set{ _cdIntegracao = value; }
			get{ return _cdIntegracao; }
		}
		public int cdPerfilDeAcesso
		{
			set{ _cdPerfilDeAcesso = value; }
			get{ return _cdPerfilDeAcesso; }
		}

        #endregion

	}
	#endregion
}
