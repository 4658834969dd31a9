/*
 * Maps TADMGrupoImposto as a code and description pair, cdGrupoImposto and dsGrupoImposto. It has
 * no key or reference attributes, so each property matches only by name.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TADMGrupoImposto")]
    [System.Serializable]
    public class MWRDGrupoImposto
    {
        private int _cdGrupoImposto;
        private string _dsGrupoImposto;

        public string dsGrupoImposto
        {
            get { return _dsGrupoImposto; }
            set { _dsGrupoImposto = value; }
        }
        public int cdGrupoImposto
        {
            get { return _cdGrupoImposto; }
            set { _cdGrupoImposto = value; }
        }
    }
}
