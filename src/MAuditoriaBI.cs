/*
 * Audit report container: the template base plus an array of MBIAuditoria rows held in a plain
 * backing field.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MAuditoriaBI : MBITemplateBase
    {
        private MBIAuditoria[] _items;
        
        [NoAutoDataLayerFill]
        public MBIAuditoria[] Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
