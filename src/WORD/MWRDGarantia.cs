/*
 * Maps TGarantia with a single property, Nome, bound to the column dsGarantia through a reference
 * that names this same type. The class declares no key property.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TGarantia")]
    [System.Serializable]
    public class MWRDGarantia
    {
        private string _nome;

        [DataReference(typeof(MWRDGarantia), "dsGarantia")]
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
    }
}
