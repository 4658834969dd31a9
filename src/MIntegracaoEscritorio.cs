/*
 * Links an integration to an office and stores that office's XML configuration, mapped to table
 * TIntegracaoEscritorio. MIntegracao reads xmlConfig from this table through its join on
 * cdIntegracao.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TIntegracaoEscritorio")]

	#region Class MIntegracaoEscritorio
	public class MIntegracaoEscritorio : IMessage
	{
		/// <summary>
		/// Int32.MinValue marks each key as not set. The identity key keeps that value until a
		/// value is assigned.
		/// </summary>
		private int _cdIntegracaoEscritorio = System.Int32.MinValue;
		/// <summary>
		/// MIntegracao inner-joins on this column.
		/// </summary>
		private int _cdIntegracao = System.Int32.MinValue;
		private int _cdEscritorio = System.Int32.MinValue;
        private string _xmlConfig;

        #region Public Properties


        [PrimaryKey]
		[Identity]
		public int cdIntegracaoEscritorio
		{
			set{ _cdIntegracaoEscritorio = value; }
			get{ return _cdIntegracaoEscritorio; }
		}
		public int cdIntegracao
		{
			set{ _cdIntegracao = value; }
			get{ return _cdIntegracao; }
		}
		public int cdEscritorio
		{
			set{ _cdEscritorio = value; }
			get{ return _cdEscritorio; }
		}
        public string xmlConfig
        {
            set { _xmlConfig = value; }
            get { return _xmlConfig; }
        }

        #endregion

	}
	#endregion
}
