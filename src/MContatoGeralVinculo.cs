/*
 * Holds one TContatoGeralVinculo row, which ties a general contact (cdContatoGeral) to the records
 * whose ids sit in cdParte, cdFontePagRec, cdFilialDeCliente and cdCliente, under its own identity
 * key. Every id starts at Int32.MinValue, so a link column nobody assigned reads as that value
 * rather than as zero.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TContatoGeralVinculo")]
	public class MContatoGeralVinculo : IMessage
	{
		int _cdContatoGeral = Int32.MinValue;
		int _cdParte = Int32.MinValue;
		int _cdFontePagRec = Int32.MinValue;
		int _cdFilialDeCliente = Int32.MinValue;
		int _cdCliente = Int32.MinValue;
        int _cdContatoGeralVinculo = Int32.MinValue;

		[PrimaryKey, Identity]
		public Int32 cdContatoGeralVinculo
		{
			get { return this._cdContatoGeralVinculo; }
			set { this._cdContatoGeralVinculo = value; }
		}

		public Int32 cdContatoGeral 
		{
			get { return this._cdContatoGeral; }
			set { this._cdContatoGeral = value; }
		}
		
		public Int32 cdParte 
		{
			get { return this._cdParte; }
			set { this._cdParte = value; }
		}

		public Int32 cdFontePagRec 
		{
			get { return this._cdFontePagRec; }
			set { this._cdFontePagRec = value; }
		}

		public Int32 cdFilialDeCliente 
		{
			get { return this._cdFilialDeCliente; }
			set { this._cdFilialDeCliente = value; }
		}

		public Int32 cdCliente 
		{
			get { return this._cdCliente; }
			set { this._cdCliente = value; }
		}

        /// <summary>
        /// dsDescricao is marked NoAutoDataLayerFill, unlike the id columns above, and stays null
        /// until a caller sets it.
        /// </summary>
        string _dsDescricao;

        [NoAutoDataLayerFill]
        public String dsDescricao
        {
            get { return this._dsDescricao; }
            set { this._dsDescricao = value; }
        }
	}
}
