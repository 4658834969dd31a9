/*
 * Maps a TFaseProcesso row to its key, cdFaseProcesso, and its text, dsFaseProcesso. Its property
 * names match column names, so no DataReference attribute is used.
 */
using System;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    [AutoDataLayer.MessageAttributes.DefaultTableName("TFaseProcesso")]
    [Serializable]
    public class MWRDFaseDoProcesso
    {
        private int _cdFaseProcesso;
        private string _dsFaseProcesso;

        public string dsFaseProcesso
        {
            get { return _dsFaseProcesso; }
            set { _dsFaseProcesso = value; }
        }
        public int cdFaseProcesso
        {
            get { return _cdFaseProcesso; }
            set { _cdFaseProcesso = value; }
        }
    }
}
