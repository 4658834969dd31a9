/*
 * Maps TNaturezaDaCausa as the pair cdNaturezaCausa and dsNaturezaCausa. No attribute marks a key
 * or renames a column, so each property matches by name.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TNaturezaDaCausa")]
    [System.Serializable]
    public class MWRDNaturezaDaCausa
    {
        private int _cdNaturezaCausa;
        private string _dsNaturezaCausa;

        public string dsNaturezaCausa
        {
            get { return _dsNaturezaCausa; }
            set { _dsNaturezaCausa = value; }
        }
        public int cdNaturezaCausa
        {
            get { return _cdNaturezaCausa; }
            set { _cdNaturezaCausa = value; }
        }
    }
}
