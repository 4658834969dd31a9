/*
 * Maps TFINPerfilRevisao as the pair cdPerfilRevisao and dsPerfilRevisao. No key or reference
 * attribute is present, so each property matches by name.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TFINPerfilRevisao")]
    [System.Serializable]
    public class MWRDPerfilRevisao
    {
        private int _cdPerfilRevisao;
        private string _dsPerfilRevisao;

        public string dsPerfilRevisao
        {
            get { return _dsPerfilRevisao; }
            set { _dsPerfilRevisao = value; }
        }
        public int cdPerfilRevisao
        {
            get { return _cdPerfilRevisao; }
            set { _cdPerfilRevisao = value; }
        }
    }
}
