/*
 * Maps a row of TPerfilConta that pairs an access account with an access profile. An inner join on
 * cdPerfilDeAcesso to MWRDPerfilDeAcesso fills PerfilDeAcesso from that profile's dsNome.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [Join(typeof(MWRDPerfilConta), "cdPerfilDeAcesso", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MWRDPerfilDeAcesso), "cdPerfilDeAcesso")]
    [DefaultTableName("TPerfilConta")]
    [System.Serializable]
    public class MWRDPerfilConta
    {
        private int _cdPerfilDeAcesso;
        private int _cdContaDeAcesso;
        private string _perfilDeAcesso;
        [DataReference(typeof(MWRDPerfilDeAcesso), "dsNome")]
        public string PerfilDeAcesso
        {
            get { return _perfilDeAcesso; }
            set { _perfilDeAcesso = value; }
        }

        public int cdContaDeAcesso
        {
            get { return _cdContaDeAcesso; }
            set { _cdContaDeAcesso = value; }
        }

        /// <summary>
        /// Join key matched against MWRDPerfilDeAcesso.cdPerfilDeAcesso. Under the inner join, a
        /// row without a matching profile yields no PerfilDeAcesso.
        /// </summary>
        public int cdPerfilDeAcesso
        {
            get { return _cdPerfilDeAcesso; }
            set { _cdPerfilDeAcesso = value; }
        }
    }
}
