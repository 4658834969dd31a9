/*
 * Carries a report's MBIVariacaoDeReceita rows in Items next to the inherited template code and
 * URL; Items is null until assigned.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MVariacaoDeReceita : MBITemplateBase
    {
        private MBIVariacaoDeReceita[] _items;

        [NoAutoDataLayerFill]
        public MBIVariacaoDeReceita[] Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
