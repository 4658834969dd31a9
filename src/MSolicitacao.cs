/*
 * Holds one TSolicitacao row with its identity key, text, link and custom fields.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TSolicitacao")]
    public class MSolicitacao : IMessage
    {
        int _cdSolicitacao = Int32.MinValue;
        String _dsSolicitacao;
        String _dsCustomFields = "{}";
        String _dsLink;

        [PrimaryKey, Identity]
        public Int32 cdSolicitacao
        {
            get { return this._cdSolicitacao; }
            set { this._cdSolicitacao = value; }
        }

        public String dsSolicitacao
        {
            get { return this._dsSolicitacao; }
            set { this._dsSolicitacao = value; }
        }

        public String dsLink
        {
            get { return this._dsLink; }
            set { this._dsLink = value; }
        }

        /// <summary>
        /// The DataReference points at this same type's custom_fields column, so the property name
        /// dsCustomFields differs from the column it is tied to. It starts as the text {} rather
        /// than null.
        /// </summary>
        [DataReference(typeof(MSolicitacao), "custom_fields")]
        public String dsCustomFields
        {
            get { return this._dsCustomFields; }
            set { this._dsCustomFields = value; }
        }
    }
}
