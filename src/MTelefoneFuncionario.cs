/*
 * Holds one employee phone number from table TTelefoneFuncionario. Unlike the other phone
 * messages, the country code starts at 0 rather than int.MinValue. dsTelefoneFormatado applies a
 * fixed digit mask, and ToString gives a short diagnostic summary of the type, DDD and number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    #region MTelefoneFuncionario
    [DefaultTableName("TTelefoneFuncionario")]
    [Serializable]
    public class MTelefoneFuncionario
        : IMessage
    {
        #region Fixed Fields
        private int _cdTelefoneFuncionario    = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private TipoDeTelefone _nrTipo    = TipoDeTelefone.None;
        /// <summary>
        /// Starts at 0, not the int.MinValue marker that the other fields here use. A check against
        /// int.MinValue would therefore never treat this field as unset.
        /// </summary>
        private int _nrCodigoPais = 0;
        private int _nrDDD                    = int.MinValue;
        private int _nrTelefone               = int.MinValue;
        private int _nrExtensao               = int.MinValue;
        private bool _inPreferencial = false;
        #endregion

        #region Supports Relationships Fields
        #endregion

        #region Properties
        [PrimaryKey]
        [Identity]
        public int cdTelefoneFuncionario
        {
            get { return _cdTelefoneFuncionario; }
            set { _cdTelefoneFuncionario = value; }
        }
        
        /// <summary>
        /// This is the only DataReference here that gives a bare column name with no referenced
        /// type.
        /// </summary>
        [DataReference("nrCodigoPais")]
        public int nrCodigoPais
        {
            get { return _nrCodigoPais; }
            set { _nrCodigoPais = value; }
        }
        
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        
        public TipoDeTelefone nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        public int nrDDD
        {
            get { return _nrDDD; }
            set { _nrDDD = value; }
        }

        public int nrTelefone
        {
            get { return _nrTelefone; }
            set { _nrTelefone = value; }
        }

        public int nrExtensao
        {
            get { return _nrExtensao; }
            set { _nrExtensao = value; }
        }
        
        public bool inPreferencial
        {
            get { return _inPreferencial; }
            set { _inPreferencial = value; }
        }

        [NoAutoDataLayerFillAttribute()]
        public string dsTelefoneFormatado
        {
            get { 
                   // Prints the DDD in parentheses followed by a space when it is set, then the
                   // phone number through the custom mask "####-####", then " - " and the
                   // extension when it is set. For example, 11 and 12345678 with no extension give
                   // "(11) 1234-5678". With nine digits, the extra digit goes to the leftmost
                   // group: 912345678 gives "91234-5678". The phone number itself is not checked
                   // for the unset marker.
                   return (_nrDDD != int.MinValue ? "(" + _nrDDD.ToString() + ") " : "")
                                        + this._nrTelefone.ToString( "####-####" )
                                        + ( _nrExtensao != int.MinValue ? " - " + _nrExtensao.ToString() : "" );
                }
        }

        #endregion

        #region Custom code

        /// <summary>
        /// Lists the type, DDD and phone number as raw values. Unset numbers print as -2147483648.
        /// </summary>
        public override string ToString()
        {
            return String.Format( "nrTipo: {0}, nrDDD: {1}, nrTelefone: {2}", this.nrTipo, this.nrDDD, this.nrTelefone );
        }
        
        #endregion
    }

    #endregion
}
