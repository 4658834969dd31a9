/*
 * Second mapping of TFilial, whose properties carry the column names cdFilial and dsNome.
 * MWRDEmpresaLocalDeTrabalho joins to it and reads dsNome into LocalDeTrabalho.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TFilial")]
    [System.Serializable]
    public class MWRDFilialLocalDeTrabalho
    {
        private int _cdFilial;
        private string _dsNome;

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        public int cdFilial
        {
            get { return _cdFilial; }
            set { _cdFilial = value; }
        }
    }
}
