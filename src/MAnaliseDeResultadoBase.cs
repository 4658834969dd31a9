/*
 * Generic container that adds an array of typed result rows of type T to the report template base.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MAnaliseDeResultadoBase<T> : MBITemplateBase where T : TORMETO.Framework.IMessage
    {
        [NoAutoDataLayerFill]
        public T[] Items
        {
            get;
            set;
        }
    }
}
