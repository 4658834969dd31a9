/*
 * Carries one record mapped by default to table TProcesso, keyed by the identity column
 * cdProcesso, with linking ids, text fields and a confidentiality flag. It sits in
 * MPastaOutlook.Casos and can hold further items of its own type in SubCasos, so the items form a
 * tree of any depth.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.LawOffice.Messages.Attributes;
    using System;
    using System.Xml.Serialization;

    [DefaultTableName("TProcesso"), Serializable]
    public class MProcessoOutlook : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Every int field starts at int.MinValue and nrSituacao starts at SituacaoDoProcesso.None,
        /// so unset members differ from stored zeros or real situations.
        /// </summary>
        private int _cdCliente = int.MinValue;
        private int _cdPasta = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private SituacaoDoProcesso _nrSituacao = SituacaoDoProcesso.None;
        private int _cdArea = int.MinValue;
        private int _cdResponsavel = int.MinValue;
        private string _dsTitulo;
        private int _nrSequencia = int.MinValue;
        private string _nrInterno;
        private bool _inConfidencial;
        private string _dsNumeroExterno;
        private MProcessoOutlook[] _SubCasos;

        /// <summary>
        /// Only cdCliente, inConfidencial, cdPasta and dsTitulo carry ColumnAttributes, each naming
        /// a column equal to the property name; the other members carry none.
        /// </summary>
        [ColumnAttributes("cdCliente", typeof(int), false)]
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

        public int cdResponsavel
        {
            get
            {
                return this._cdResponsavel;
            }
            set
            {
                this._cdResponsavel = value;
            }
        }

        [ColumnAttributes("inConfidencial", typeof(bool), false)]
        public bool inConfidencial
        {
            get
            {
                return this._inConfidencial;
            }
            set
            {
                this._inConfidencial = value;
            }
        }

        public int cdArea
        {
            get
            {
                return this._cdArea;
            }
            set
            {
                this._cdArea = value;
            }
        }

        public SituacaoDoProcesso nrSituacao
        {
            get
            {
                return this._nrSituacao;
            }
            set
            {
                this._nrSituacao = value;
            }
        }

        /// <summary>
        /// Marked PrimaryKey and Identity; it is the only member in this class with those markers.
        /// </summary>
        [PrimaryKey, IdentityAttribute]
        public int cdProcesso
        {
            get
            {
                return this._cdProcesso;
            }
            set
            {
                this._cdProcesso = value;
            }
        }

        /// <summary>
        /// Has the same name as the MPastaOutlook key, but nothing here checks it against the
        /// MPastaOutlook whose Casos array holds this item.
        /// </summary>
        [ColumnAttributes("cdPasta", typeof(int), false)]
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

        [ColumnAttributes("dsTitulo", typeof(string), false)]
        public string dsTitulo
        {
            get
            {
                return this._dsTitulo;
            }
            set
            {
                this._dsTitulo = value;
            }
        }

        public string nrInterno
        {
            get
            {
                return this._nrInterno;
            }
            set
            {
                this._nrInterno = value;
            }
        }

        public int nrSequencia
        {
            get
            {
                return this._nrSequencia;
            }
            set
            {
                this._nrSequencia = value;
            }
        }

        public string dsNumeroExterno
        {
            get
            {
                return this._dsNumeroExterno;
            }
            set
            {
                this._dsNumeroExterno = value;
            }
        }

        /// <summary>
        /// Has the same type as the containing class, so nesting has no fixed depth, and a
        /// recursive walk ends only where an array is null or empty. Unlike Pastas and Casos, it
        /// carries no NoAutoDataLayerFill marker.
        /// </summary>
        public MProcessoOutlook[] SubCasos
        {
            get
            {
                return this._SubCasos;
            }
            set
            {
                this._SubCasos = value;
            }
        }
    }
}
