/*
 * Serializable settings record for one report. It holds display and operation labels, user and
 * password, authority, resource and API URLs, group, client, report and dataset identifiers, and a
 * dataset role. Each is a string mapped by ColumnAttributes to a column of the same name. Clone
 * returns a shallow copy made by MemberwiseClone.
 */
using System;


namespace TORMETO.LawOffice.Messages.Modulo.PowerBI
{
    [Serializable]
    public class MPowerBIRelatorio : TORMETO.Framework.IMessage, System.ICloneable
    {

        string _dsDisplay;

        /// <summary>
        /// The attribute gives the column name and its type. The false argument is passed the same
        /// way on every property here.
        /// </summary>
        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsDisplay", typeof(System.String), false)]
        public string dsDisplay
        {
            get { return _dsDisplay; }
            set { _dsDisplay = value; }
        }
        string _dsOperacao;

        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsOperacao", typeof(System.String), false)]
        public string dsOperacao
        {
            get { return _dsOperacao; }
            set { _dsOperacao = value; }
        }

        string _dsUser; 

        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsUser", typeof(System.String), false)]
        public string dsUser
        {
            get { return _dsUser; }
            set { _dsUser = value; }
        }

        string _dsPassword;

        /// <summary>
        /// Stored exactly as given; Clone copies it along with the other fields.
        /// </summary>
        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsPassword", typeof(System.String), false)]
        public string dsPassword
        {
            get { return _dsPassword; }
            set { _dsPassword = value; }
        }
        /// <summary>
        /// The three URL fields are raw strings with no checking or slash normalization.
        /// </summary>
        string _authorityUrl; 

        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("authorityUrl", typeof(System.String), false)]
        public string authorityUrl
        {
            get { return _authorityUrl; }
            set { _authorityUrl = value; }
        }

        string _resourceUrl; 

        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("resourceUrl", typeof(System.String), false)]
        public string resourceUrl
        {
            get { return _resourceUrl; }
            set { _resourceUrl = value; }
        }

        string _apiUrl;

        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("apiUrl", typeof(System.String), false)]
        public string apiUrl
        {
            get { return _apiUrl; }
            set { _apiUrl = value; }
        }

        /// <summary>
        /// The GUID fields are held as strings, so their format is not checked when they are set.
        /// </summary>
        string _guid_grupo; 
        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("guid_grupo", typeof(System.String), false)]
        public string guid_grupo
        {
            get { return _guid_grupo; }
            set { _guid_grupo = value; }
        }

        string _guid_cliente;
        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("guid_cliente", typeof(System.String), false)]
        public string guid_cliente
        {
            get { return _guid_cliente; }
            set { _guid_cliente = value; }
        }

        string _guid_relatorio; 
        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("guid_relatorio", typeof(System.String), false)]
        public string guid_relatorio
        {
            get { return _guid_relatorio; }
            set { _guid_relatorio = value; }
        }

        string _guid_dataset;
        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("guid_dataset", typeof(System.String), false)]
        public string guid_dataset
        {
            get { return _guid_dataset; }
            set { _guid_dataset = value; }
        }

        string _dataset_role;
        [TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dataset_role", typeof(System.String), false)]
        public string dataset_role
        {
            get { return _dataset_role; }
            set { _dataset_role = value; }
        }

        /// <summary>
        /// Typed clone, virtual so subclasses can extend it. Every field is an immutable string, so
        /// the copy shares nothing that could change under the original.
        /// </summary>
        public virtual MPowerBIRelatorio Clone()
        {
            return (MPowerBIRelatorio)this.MemberwiseClone();
        }
        /// <summary>
        /// Explicit ICloneable member, so the typed Clone stays the public one; it returns the same
        /// shallow copy typed as object.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
