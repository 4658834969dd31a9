/*
 * Maps TParte with cdParte and dsNome. The dsNome property keeps its column name but is backed by
 * the field _nome, and it has no DataReference.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TParte")]
    [System.Serializable]
    public class MWRDParte
    {
        private string _nome;
        private int _cdParte;

        public int cdParte
        {
            get { return _cdParte; }
            set { _cdParte = value; }
        }

        public string dsNome
        {
            get { return _nome; }
            set { _nome = value; }
        }
    }
}
