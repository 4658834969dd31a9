/*
 * Carries an uploaded file's bytes and name, a Codificacao string and a parameter set key. There
 * is no DefaultTableName, and every property is marked NoAutoDataLayerFill.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MTarifacaoParametroUpload : IMessage
	{
		#region Membros Private
		private int _cdTarifacaoParametro = int.MinValue;
		/// <summary>
		/// Starts null; the getter returns the stored array itself, not a copy.
		/// </summary>
		private byte[] _dnArquivo;
		private string _dsNomeArquivo;
		private string _Codificacao;
		#endregion

		#region Membros Public
		#region Atributos Persistíveis
		[NoAutoDataLayerFill]
		public Int32 cdTarifacaoParametro
		{
			get { return _cdTarifacaoParametro; }
			set { _cdTarifacaoParametro = value; }
		}
		
		[NoAutoDataLayerFill]
		public byte[] dnArquivo
		{
			get { return _dnArquivo; }
			set { _dnArquivo = value; }
		}
		
		[NoAutoDataLayerFill]
		public String dsNomeArquivo {
			get { return _dsNomeArquivo; }
			set { _dsNomeArquivo = value; }
		}
		
		[NoAutoDataLayerFill]
		public string Codificacao
		{
			get { return _Codificacao; }
			set { _Codificacao = value; }
		}
		#endregion
		#endregion
	}
}
