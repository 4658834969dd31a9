/*
 * Carries a report's MBITimesheetPorColaborador rows in Items, with the template code and URL
 * inherited from MBITemplateBase; Items is null until assigned.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MTimesheetPorColaborador : MBITemplateBase
    {
        private MBITimesheetPorColaborador[] _items;

        [NoAutoDataLayerFill]
        public MBITimesheetPorColaborador[] Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
