using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TContatoFilial")]
    public class MContatoFilial:IMessage
    {
        /// <summary>
        /// Int32.MinValue means not informed for every numeric field here.
        /// </summary>
        private int _cdContato = Int32.MinValue;
		private int _cdFilial = Int32.MinValue;
		/// <summary>
		/// This field is separate from nrExtensao. Only nrRamal is used when TelefoneComDDD builds
		/// the phone text.
		/// </summary>
		private int _nrRamal = Int32.MinValue;
        private string _dsNome;
        private string _dsCargo;
        private int _nrDDD=Int32.MinValue;
        private int _nrTelefone=Int32.MinValue;
        private int _nrExtensao=Int32.MinValue;
        private string _dsEmail;
        private bool _inMigradoParaNovosContatos = true;


        /// <summary>
        /// Chave primária autoincremental, que identifica unicamente um contato.
        /// </summary>
        [PrimaryKey()]
        [Identity()]     
        public int cdContato
        {
            get
            {
                return  this._cdContato;
            }
            set
            {
                this._cdContato = value;
            }
        }
        /// <summary>
        /// O código da filial a que pertence este contato.
        /// </summary>
        public int cdFilial
        {
            get
            {
                return  this._cdFilial;
            }
            set
            {
                this._cdFilial = value;
            }
        }
        /// <summary>
        /// Informa o número do ramal, caso possua.
        /// </summary>
        public int nrRamal
        {
            get
            {
                return this._nrRamal;
            }
            set
            {
                this._nrRamal = value;
            }
        }
        /// <summary>
        /// Nome do contato.
        /// </summary>
        public string dsNome
        {
            get
            {
                return  this._dsNome;
            }
            set
            {
                this._dsNome = value;
            }
        }
        /// <summary>
        /// Cargo do contato na filial ao qual pertence.
        /// </summary>
        public string dsCargo
        {
            get
            {
                return  this._dsCargo;
            }
            set
            {
                this._dsCargo = value;
            }
        }
        /// <summary>
        /// Informa o número do DDD, caso possua.
        /// </summary>
        public int nrDDD
        {
            get
            {
                return  this._nrDDD;
            }
            set
            {
                this._nrDDD = value;
            }
        }
        /// <summary>
        /// Informa o número do telefone principal.
        /// </summary>
        public int nrTelefone
        {
            get
            {
                return  this._nrTelefone;
            }
            set
            {
                this._nrTelefone = value;
            }
        }
        /// <summary>
        /// Informa o número do ramal, caso possua.
        /// </summary>
        public int nrExtensao
        {
            get
            {
                return  this._nrExtensao;
            }
            set
            {
                this._nrExtensao = value;
            }
        }

        public bool inMigradoParaNovosContatos
        {
            get
            {
                return _inMigradoParaNovosContatos;
            }
            set
            {
                _inMigradoParaNovosContatos = value;
            }
        }
        /// <summary>
        /// Informa o email do contato na filial.
        /// </summary>
        public string dsEmail
        {
            get
            {
                return  this._dsEmail;
            }
            set
            {
                this._dsEmail = value;
            }
        }
        /// <summary>
        /// Builds text such as "(11) 12345678 ramal 20". nrTelefone is left out when it holds the
        /// unset value.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string TelefoneComDDD
        {
            get
            {
                string tel;
                // The parentheses are added only when a DDD is informed. Otherwise the bare number
                // is used.
                if (this.nrDDD != Int32.MinValue)
                    tel = "(" + this.nrDDD.ToString() + ") " + (this.nrTelefone != Int32.MinValue ? this.nrTelefone.ToString() : "");
                else
                    tel = (this.nrTelefone != Int32.MinValue ? this.nrTelefone.ToString() : "");
                if (this.nrRamal != Int32.MinValue)
                    tel = tel.Trim() + " ramal " + this.nrRamal.ToString();
                return tel.Trim();
            }
        }
    }
    /// <summary>
    /// Second mapping of TContatoFilial under the alias TContatoFilial_1.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TContatoFilial", "TContatoFilial_1")]
    public class _MContatoFilial1:MContatoFilial {    }
}
