/*
 * Serializable base message with a template code and a URL, both marked NoAutoDataLayerFill; the
 * four report containers in this set derive from it and add their own Items array.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MBITemplateBase : TORMETO.Framework.IMessage
    {
        private int _cdTemplate = int.MinValue;
        private string _url;

        [NoAutoDataLayerFill]
        public int cdTemplate
        {
            get { return _cdTemplate; }
            set { _cdTemplate = value; }
        }

        [NoAutoDataLayerFill]
        public string URL
        {
            get { return _url; }
            set { _url = value; }
        }
    }
}
