/*
 * Maps a language row of TSISIdioma, keyed by cdIdioma, with Idioma bound to dsIdioma. Its table
 * and shape are identical to MWRDIdiomaCliente, but the two are separate types.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TSISIdioma")]
    [System.Serializable]
    public class MWRDIdiomaContrato
    {
        private string _idioma;
        private int _cdIdioma;
        public int cdIdioma
        {
            get { return _cdIdioma; }
            set { _cdIdioma = value; }
        }
        [DataReference("dsIdioma")]
        public string Idioma
        {
            get { return _idioma; }
            set { _idioma = value; }
        }
    }
}
