/*
 * Maps TPartePessoaFisica, keyed by cdPartePessoaFisica, with three text columns under their own
 * names. The document fields are held as strings, so nothing here formats or checks their content.
 * Every member sits in the PostXMLVariables region. No join links this type to MWRDParte.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TPartePessoaFisica")]
    [System.Serializable]
    public class MWRDPartePessoaFisica
    {
        #region PostXMLVariables
        /// <summary>
        /// The fields take the language defaults: 0 for the key and null for each string.
        /// </summary>
        private int _cdPartePessoaFisica;
        private string _dsCPF;
        private string _dsRG;
        private string _dsEmail;

        public string dsEmail
        {
            get { return _dsEmail; }
            set { _dsEmail = value; }
        }

        public string dsRG
        {
            get { return _dsRG; }
            set { _dsRG = value; }
        }

        public string dsCPF
        {
            get { return _dsCPF; }
            set { _dsCPF = value; }
        }

        public int cdPartePessoaFisica
        {
            get { return _cdPartePessoaFisica; }
            set { _cdPartePessoaFisica = value; }
        }
        #endregion
    }
}
