/*
 * Declares MTimesheetPorCliente, a container deriving from MBITemplateBase whose Items array holds
 * MBITimesheetPorCliente rows. The array is null until assigned and carries NoAutoDataLayerFill
 * rather than a column attribute.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;


namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    ///     Auto generated implementation of the MBITimesheetPorCliente interface.<br></br>
    ///     
    /// </summary>
    [Serializable]
    public class MTimesheetPorCliente :
        MBITemplateBase {
        #region Attributes
        private MBITimesheetPorCliente[] _items;

        [Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public MBITimesheetPorCliente[] Items {
            get { return _items; }
            set { _items = value; }
        }

        #endregion Attributes
    }
}
