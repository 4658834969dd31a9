/*
 * Holds one TDestinatario row that links a contract, a general contact and a HonorariosEDespesas
 * type, and adds a display name and an email that are marked NoAutoDataLayerFill.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TDestinatario")]
	public class MDestinatario : IMessage
	{
		/// <summary>
		/// These ints have no initializer, so unset ids read as 0, not as Int32.MinValue.
		/// </summary>
		int _cdContrato;
		int _cdContatoGeral;
		HonorariosEDespesas _nrTipo;

		public Int32 cdContrato 
		{
			get { return this._cdContrato; }
			set { this._cdContrato = value; }
		}

		public Int32 cdContatoGeral 
		{
			get { return this._cdContatoGeral; }
			set { this._cdContatoGeral = value; }
		}

		public HonorariosEDespesas nrTipo 
		{
			get { return this._nrTipo; }
			set { this._nrTipo = value; }
		}

        string _dsNome;

        [NoAutoDataLayerFill]
        public String dsNome
        {
            get { return this._dsNome; }
            set { this._dsNome = value; }
        }

		string _dsEmail;

        [NoAutoDataLayerFill]
        public String dsEmail
        {
            get { return this._dsEmail; }
            set { this._dsEmail = value; }
        }

		/// <summary>
		/// Equality ignores cdContrato, so two recipients on different contracts with the same
		/// contact, name, email and type compare equal. String == compares by value and treats two
		/// nulls as equal.
		/// </summary>
		public override bool Equals(object obj)
		{ 
		  return ((obj is MDestinatario) 
		      && ((MDestinatario)obj).cdContatoGeral == this.cdContatoGeral
		      && ((MDestinatario)obj).dsNome == this.dsNome
		      && ((MDestinatario)obj).dsEmail == this.dsEmail
		      && ((MDestinatario)obj).nrTipo == this.nrTipo
		    );
		}
    }
}
