/*
 * Maps TClientePessoaJuridica with its key cdClientePessoaJuridica and the text column
 * dsInscricaoEstadual.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TClientePessoaJuridica")]
    [System.Serializable]
    public class MWRDPessoaJuridica
    {
        /// <summary>
        /// Without initializers, the key starts at 0 and dsInscricaoEstadual at null.
        /// </summary>
        private int _cdClientePessoaJuridica;
        private string _dsInscricaoEstadual;

        public string dsInscricaoEstadual
        {
            get { return _dsInscricaoEstadual; }
            set { _dsInscricaoEstadual = value; }
        }

        public int cdClientePessoaJuridica
        {
            get { return _cdClientePessoaJuridica; }
            set { _cdClientePessoaJuridica = value; }
        }
    }

}
