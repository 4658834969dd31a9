using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Representa um container para guardar os dados de um telefone do contato geral
	/// </summary>
	[DefaultTableName("TContatoGeralTelefone")]
	public class MContatoGeralTelefone : IMessage
    {
        /// <summary>
        /// The ids start at Int32.MinValue, so a phone not yet saved and one not yet linked to a
        /// contact can be told apart from real ids.
        /// </summary>
        int _cdContatoGeralTelefone = Int32.MinValue;
        TipoDeTelefone _nrTipoDeTelefone = TipoDeTelefone.None;
        /// <summary>
        /// This links the phone to its owner row in TContatoGeral through the same cdContatoGeral
        /// key.
        /// </summary>
        int _cdContatoGeral = Int32.MinValue;
        string _dsNumeroPais;
        string _dsDDD;
        string _dsTelefone;
        string _dsExtensao;

		/// <summary>
		/// Id (chave primária) do telefone
		/// </summary>
		[PrimaryKey, Identity]
		public Int32 cdContatoGeralTelefone
		{
			get { return this._cdContatoGeralTelefone; }
			set { this._cdContatoGeralTelefone = value; }
		}
		
		/// <summary>
		/// Id onde esse telefone está vinculado
		/// </summary>
		public Int32 cdContatoGeral 
		{
			get { return this._cdContatoGeral; }
			set { this._cdContatoGeral = value; }
		}

		/// <summary>
		/// Número do pais do telefone
		/// </summary>
		public String dsNumeroPais 
		{
			get { return this._dsNumeroPais; }
			set { this._dsNumeroPais = value; }
		}

		/// <summary>
		/// DDD do telefone
		/// </summary>
		public String dsDDD 
		{
			get { return this._dsDDD; }
			set { this._dsDDD = value; }
		}
		
		/// <summary>
		/// Telefone
		/// </summary>
		public String dsTelefone 
		{
			get { return this._dsTelefone; }
			set { this._dsTelefone = value; }
		}
		
		/// <summary>
		/// Extensão do telefone
		/// </summary>
		public String dsExtensao 
		{
			get { return this._dsExtensao; }
			set { this._dsExtensao = value; }
		}
		
		/// <summary>
		/// Tipo do telefone
		/// </summary>
		public TipoDeTelefone nrTipoDeTelefone 
		{
			get { return this._nrTipoDeTelefone; }
			set { this._nrTipoDeTelefone = value; }
		}
	}
}
