/*
 * Groups MBIValores rows in Items with the template code and URL from MBITemplateBase; Items
 * starts null.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MValores : MBITemplateBase
    {
        private MBIValores[] _items;

        [NoAutoDataLayerFill]
        public MBIValores[] Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
