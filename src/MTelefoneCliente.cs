/*
 * Holds one client phone number from table TTelefoneCliente. The numeric parts start at
 * int.MinValue as an unset marker. The Text properties and dsTelefoneFormatado turn an unset part
 * into an empty string instead of printing "-2147483648". inPreferencial defaults to false and
 * dsContato to null.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    #region MTelefoneCliente
    [DefaultTableName("TTelefoneCliente")]
    [Serializable]
    public class MTelefoneCliente
        : TORMETO.Framework.IMessage
    {
        #region Fixed Fields
        private int _cdTelefoneCliente       = int.MinValue;
        private int _cdCliente               = int.MinValue;
        private TipoDeTelefone _nrTipo       = TipoDeTelefone.None;
        private int _nrCodigoPais            = int.MinValue;
        private int _nrDDD                   = int.MinValue;
        private int _nrTelefone              = int.MinValue;
        private int _nrExtensao              = int.MinValue;
        private bool _inPreferencial         = false;
        private string _dsContato            = null;
        #endregion

        #region Supports Relationships Fields
        #endregion

        #region Properties
        [PrimaryKey]
        [Identity]
        public int cdTelefoneCliente
        {
            get { return _cdTelefoneCliente; }
            set { _cdTelefoneCliente = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public TipoDeTelefone nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        public int nrCodigoPais
        {
            get { return _nrCodigoPais; }
            set { _nrCodigoPais = value; }
        }

        /// <summary>
        /// Returns "" for the unset marker and otherwise the plain number. For example, 55 gives
        /// "55". nrDDDText and nrExtensaoText apply the same rule.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public string nrCodigoPaisText
        {
            get
            {
                if (nrCodigoPais == int.MinValue)
                    return "";
                else
                    return nrCodigoPais.ToString();
            }
        }

        public int nrDDD
        {
            get { return _nrDDD; }
            set { _nrDDD = value; }
        }

        [NoAutoDataLayerFillAttribute()]
        public string nrDDDText
        {
            get
            {
                if( nrDDD == int.MinValue )
                    return "";
                else
                    return nrDDD.ToString();
            }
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

        [NoAutoDataLayerFillAttribute()]
        public string nrExtensaoText
        {
            get
            {
                if (_nrExtensao == int.MinValue)
                    return "";
                else
                    return _nrExtensao.ToString();
            }
        }

        public bool inPreferencial
        {
            get { return _inPreferencial; }
            set { _inPreferencial = value; }
        }

        public string dsContato
        {
            get { return _dsContato; }
            set { _dsContato = value; }
        }

        /// <summary>
        /// Builds the number from the parts that are set: the country code and the DDD each in
        /// parentheses with no spaces, then the bare phone digits with no grouping, then " - " and
        /// the extension. For example, 55, 11, 987654321 and 12 give "(55)(11)987654321 - 12". If
        /// every part is unset the result is "".
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public string dsTelefoneFormatado
        {
            get {
                return (_nrCodigoPais != int.MinValue ? "("+this._nrCodigoPais.ToString()+")" : "")
                        + (_nrDDD != int.MinValue ? "("+this._nrDDD.ToString()+")" : "")
                        + (_nrTelefone != int.MinValue ? _nrTelefone.ToString() : "")
                        + (_nrExtensao != int.MinValue ? " - " + _nrExtensao.ToString() : "");
            }
        }
        #endregion

    }
    #endregion
}
