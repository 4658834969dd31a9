/*
 * Maps TPartePessoaJuridica, keyed by cdPartePessoaJuridica, with four string columns under their
 * own names. Unlike the individual-person type, it holds no dsRG but adds dsNomeFantasia and
 * dsNomeContato.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TPartePessoaJuridica")]
    [System.Serializable]
    public class MWRDPartePessoaJuridica
    {
        #region PostXMLVariables
        /// <summary>
        /// With no initializers, the key starts at 0 and every string at null. No member checks for
        /// empty or missing values, so readers must allow for null.
        /// </summary>
        private int _cdPartePessoaJuridica;
        private string _dsCNPJ;
        private string _dsNomeFantasia;
        private string _dsNomeContato;
        private string _dsEmail;

        public string dsEmail
        {
            get { return _dsEmail; }
            set { _dsEmail = value; }
        }

        public string dsNomeContato
        {
            get { return _dsNomeContato; }
            set { _dsNomeContato = value; }
        }
        
        public string dsNomeFantasia
        {
            get { return _dsNomeFantasia; }
            set { _dsNomeFantasia = value; }
        }

        public string dsCNPJ
        {
            get { return _dsCNPJ; }
            set { _dsCNPJ = value; }
        }

        public int cdPartePessoaJuridica
        {
            get { return _cdPartePessoaJuridica; }
            set { _cdPartePessoaJuridica = value; }
        }
        #endregion
    }
}
