/*
 * Maps TSISMoeda through cdMoeda and dsNome, each property named after the column it stands for,
 * with no key or reference attributes.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TSISMoeda")]
    [System.Serializable]
    public class MWRDMoedaPagador
    {
        private int _cdMoeda;
        private string _dsNome;

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        public int cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }
    }
}
