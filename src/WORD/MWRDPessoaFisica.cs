/*
 * Maps TClientePessoaFisica, keyed by cdClientePessoaFisica, with dsRG and dtNascimento.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TClientePessoaFisica")]
    [System.Serializable]
    public class MWRDPessoaFisica
    {
        private int _cdClientePessoaFisica;
        /// <summary>
        /// DateTime is a value type, so an unloaded instance reads DateTime.MinValue here, never
        /// null.
        /// </summary>
        private System.DateTime _dtNascimento;
        private string _dsRG;

        public string dsRG
        {
            get { return _dsRG; }
            set { _dsRG = value; }
        }

        public System.DateTime dtNascimento
        {
            get { return _dtNascimento; }
            set { _dtNascimento = value; }
        }

        public int cdClientePessoaFisica
        {
            get { return _cdClientePessoaFisica; }
            set { _cdClientePessoaFisica = value; }
        }
    }
}
