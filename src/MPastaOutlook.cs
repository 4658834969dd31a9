/*
 * Carries one record mapped by default to table TPasta, keyed by the identity column cdPasta, with
 * nrPasta, dsAssunto and a cdCliente value. It sits in MClienteOutlook.Pastas and holds its own
 * MProcessoOutlook items in Casos.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using System;
    using System.Xml.Serialization;

    [DefaultTableName("TPasta"), Serializable]
    public class MPastaOutlook : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// All three int fields start at int.MinValue, so an unset value differs from a stored 0.
        /// </summary>
        private int _cdPasta = int.MinValue;
        private int _nrPasta = int.MinValue;
        private int _cdCliente = int.MinValue;
        private string _dsAssunto;
        private MProcessoOutlook[] _Casos;

        [PrimaryKey, IdentityAttribute]
        public int cdPasta
        {
            get
            {
                return this._cdPasta;
            }
            set
            {
                this._cdPasta = value;
            }
        }

        public int cdCliente
        {
            get
            {
                return this._cdCliente;
            }
            set
            {
                this._cdCliente = value;
            }
        }

        public string dsAssunto
        {
            get
            {
                return this._dsAssunto;
            }
            set
            {
                this._dsAssunto = value;
            }
        }

        public int nrPasta
        {
            get
            {
                return this._nrPasta;
            }
            set
            {
                this._nrPasta = value;
            }
        }

        /// <summary>
        /// Null until assigned and marked NoAutoDataLayerFill, like MClienteOutlook.Pastas;
        /// consumers must handle a null array.
        /// </summary>
        [NoAutoDataLayerFill]
        public MProcessoOutlook[] Casos
        {
            get
            {
                return this._Casos;
            }
            set
            {
                this._Casos = value;
            }
        }
    }
}
