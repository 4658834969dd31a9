/*
 * Stores one attribute name and value pair belonging to a transaction log entry, keyed by its own
 * identity code together with cdLogDeTransacao. CheckSizes trims both strings to fixed maximum
 * lengths.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TDadosLogDeTransacao")]

	[Serializable()]
	public class MDadosLogDeTransacao:IMessage
	{
        private int _cdDadosLogDeTransacao=Int32.MinValue;
		private int _cdLogDeTransacao=Int32.MinValue;
        private string _dsAtributo;
        private string _dsValor;

		[PrimaryKey()]
		[Identity()]
		public int cdDadosLogDeTransacao
		{
			get
			{
				return  this._cdDadosLogDeTransacao;
			}
			set
			{
				this._cdDadosLogDeTransacao = value;
			}
		}
		/// <summary>
		/// Both this and cdDadosLogDeTransacao carry PrimaryKey, so the key spans the two columns
		/// even though the first is an identity.
		/// </summary>
		[PrimaryKey()]
		public int cdLogDeTransacao
		{
			get
			{
				return  this._cdLogDeTransacao;
			}
			set
			{
				this._cdLogDeTransacao = value;
			}
		}
        public string dsAtributo
        {
            get
            {
                return _dsAtributo;
            }
            set
            {
                _dsAtributo = value;
            }
        }
        public string dsValor
        {
            get
            {
                return _dsValor;
            }
            set
            {
                _dsValor = value;
            }
        }

        /// <summary>
        /// Garante que o tamanho maximo da string nunca ultrapasse o tamanho do campo no Banco de Dados.
        /// </summary>
        public void CheckSizes()
        {
            // dsAtributo is cut to its first 100 characters and dsValor to its first 1000. A
            // 1,250-character value keeps characters 0 to 999, and null or shorter strings are
            // left untouched.
            if (_dsAtributo != null && _dsAtributo.Length > 100)
                    _dsAtributo = _dsAtributo.Substring(0, 100);
            if (_dsValor != null && _dsValor.Length > 1000)
                    _dsValor = _dsValor.Substring(0, 1000);
        }
	}
}
