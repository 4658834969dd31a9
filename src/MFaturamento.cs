/*
 * Faturamento report container: the template base plus an array of MBIFaturamento rows, which
 * stays null until assigned.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MFaturamento : MBITemplateBase
    {
        private MBIFaturamento[] _items;

        [NoAutoDataLayerFill]
        public MBIFaturamento[] Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
