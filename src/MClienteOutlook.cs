/*
 * Carries one record mapped by default to table TCliente, keyed by the identity column cdCliente,
 * with nrCliente, dsNome and the inTratoConfidencial flag. Its Pastas array holds MPastaOutlook
 * objects, which in turn hold MProcessoOutlook items, so the three classes nest into a tree that
 * callers build by filling the arrays.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using System;
    using System.Xml.Serialization;

    [DefaultTableName("TCliente"), Serializable]
    public class MClienteOutlook : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Both int fields start at int.MinValue instead of 0, so a record that was never filled
        /// can be told apart from one whose value really is zero.
        /// </summary>
        private int _cdCliente = int.MinValue;
        private int _nrCliente = int.MinValue;
        private string _dsNome;
        private MPastaOutlook[] _Pastas;
        private bool _inTratoConfidencial;

        public string dsNome
        {
            get
            {
                return this._dsNome;
            }
            set
            {
                this._dsNome = value;
            }
        }

        [IdentityAttribute, PrimaryKey]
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

        /// <summary>
        /// Null until assigned; the class neither builds nor checks this array, so code walking the
        /// tree must handle null.
        /// </summary>
        [NoAutoDataLayerFill]
        public MPastaOutlook[] Pastas
        {
            get
            {
                return this._Pastas;
            }
            set
            {
                this._Pastas = value;
            }
        }

        public int nrCliente
        {
            get
            {
                return this._nrCliente;
            }
            set
            {
                this._nrCliente = value;
            }
        }

        public bool inTratoConfidencial
        {
            get
            {
                return this._inTratoConfidencial;
            }
            set
            {
                this._inTratoConfidencial = value;
            }
        }
    }
}
