/*
 * Maps TPerfilDeAcesso with cdPerfilDeAcesso and dsNome. MWRDPerfilConta joins to it and reads
 * dsNome. The property dsNome is backed by the field _nome.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TPerfilDeAcesso")]
    [System.Serializable]
    public class MWRDPerfilDeAcesso
    {
        private string _nome;
        private int _cdPerfilDeAcesso;

        public int cdPerfilDeAcesso
        {
            get { return _cdPerfilDeAcesso; }
            set { _cdPerfilDeAcesso = value; }
        }
        
        public string dsNome
        {
            get { return _nome; }
            set { _nome = value; }
        }
    }
}
