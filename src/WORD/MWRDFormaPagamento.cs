/*
 * Maps table TSISFormaPagamento as a code and description pair. It has no key or reference
 * attributes, so each property is matched only through its own name.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TSISFormaPagamento")]
    [System.Serializable]
    public class MWRDFormaPagamento
    {
        private int _cdFormaPagamento;
        private string _dsFormaPagamento;

        public string dsFormaPagamento
        {
            get { return _dsFormaPagamento; }
            set { _dsFormaPagamento = value; }
        }
        public int cdFormaPagamento
        {
            get { return _cdFormaPagamento; }
            set { _cdFormaPagamento = value; }
        }
    }
}
