/*
 * Maps a TEnderecoCliente row (the same table as MWRDEndereco) to plain properties named after its
 * columns, with cdEnderecoCliente as the key. None of its properties has a DataReference or
 * WordColumn attribute, and the class has no Word table attributes.
 */
using System;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    [AutoDataLayer.MessageAttributes.DefaultTableName("TEnderecoCliente")]
    [Serializable]
    public class MWRDEnderecoPagadorParaEnvioDeFatura
    {
        private int _cdEnderecoCliente;
        private string _dsLogradouro;
        private string _dsNumero;
        private string _dsComplemento;
        private string _dsBairro;
        private string _dsCidade;
        private string _dsEstado;
        private string _dsCEP;

        /// <summary>
        /// Unlike MWRDEndereco, this type has no address-type field and keeps dsNumero as a string.
        /// Every property is a plain get/set with no checks, so null or empty values pass through
        /// as given.
        /// </summary>
        public string dsCEP
        {
            get { return _dsCEP; }
            set { _dsCEP = value; }
        }
        public string dsEstado
        {
            get { return _dsEstado; }
            set { _dsEstado = value; }
        }
        public string dsCidade
        {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }
        public string dsBairro
        {
            get { return _dsBairro; }
            set { _dsBairro = value; }
        }
        public string dsComplemento
        {
            get { return _dsComplemento; }
            set { _dsComplemento = value; }
        }
        public string dsNumero
        {
            get { return _dsNumero; }
            set { _dsNumero = value; }
        }
        public string dsLogradouro
        {
            get { return _dsLogradouro; }
            set { _dsLogradouro = value; }
        }
        /// <summary>
        /// Holds the row key only. No property here links the address to a client.
        /// </summary>
        public int cdEnderecoCliente
        {
            get { return _cdEnderecoCliente; }
            set { _cdEnderecoCliente = value; }
        }
    }
}
