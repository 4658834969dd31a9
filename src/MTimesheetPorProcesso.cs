/*
 * Carries a report's MBITimesheetPorProcesso rows in Items, alongside the inherited template code
 * and URL; Items stays null until set.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MTimesheetPorProcesso : MBITemplateBase
    {
        private MBITimesheetPorProcesso[] _items;

        [NoAutoDataLayerFill]
        public MBITimesheetPorProcesso[] Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
