/*
 * Maps a row of TSISPais keyed by cdPais. Nome is bound to dsPais, not to the dsNome column that
 * most name properties in these types use.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TSISPais")]
    [System.Serializable]
    public class MWRDPais
    {
        #region PostXMLVariables
        private string _nome;
        private int _cdPais;

        public int cdPais
        {
            get { return _cdPais; }
            set { _cdPais = value; }
        }
        #endregion

        [DataReference("dsPais")]
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
    }
}
