/*
 * Serializable report holder that adds an array of agenda items to MBITemplateBase.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MAgendaBI : MBITemplateBase
    {
        private MBIAgenda[] _items;

        /// <summary>
        /// Marked NoAutoDataLayerFill, and it has no initializer, so Items is null until code
        /// assigns it.
        /// </summary>
        [NoAutoDataLayerFill]
        public MBIAgenda[] Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
