/*
 * Holds one record of name, e-mail and address fields as a serializable message implementing the
 * framework's IMessage, tagged with the default table name TesteTB. Every property is a plain
 * get/set pair over a private field with no checks, so any string, including null, is stored as
 * given.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TesteTB")]
    public class MATeste : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Starts at int.MinValue rather than 0, so an instance whose Id was never set carries
        /// int.MinValue; code testing for a missing Id must compare against that value, not zero.
        /// </summary>
        private int _Id = int.MinValue;
        private string _Nome;
        private string _Email;
        private string _Endereco;
        private string _Numero;
        private string _Bairro;
        private string _Cidade;
        private string _Uf;
        private string _Cep;

        /// <summary>
        /// Id is the only property here marked Identity and PrimaryKey; the string properties below
        /// carry no attributes and start as null.
        /// </summary>
        [Identity]
        [PrimaryKey]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public string Nome
        {
            get { return this._Nome; }
            set { this._Nome = value; }
        }

        public string Email
        {
            get { return this._Email; }
            set { this._Email = value; }
        }

        public string Endereco
        {
            get { return this._Endereco; }
            set { this._Endereco = value; }
        }

        public string Numero
        {
            get { return this._Numero; }
            set { this._Numero = value; }
        }

        public string Bairro
        {
            get { return this._Bairro; }
            set { this._Bairro = value; }
        }

        public string Cidade
        {
            get { return this._Cidade; }
            set { this._Cidade = value; }
        }

        public string Uf
        {
            get { return this._Uf; }
            set { this._Uf = value; }
        }

        public string Cep
        {
            get { return this._Cep; }
            set { this._Cep = value; }
        }
    }
}
