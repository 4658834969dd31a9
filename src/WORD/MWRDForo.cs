/*
 * Maps a row of TSISForo, keyed by cdForo. Its Nome property is bound to the column dsNome instead
 * of carrying that name.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TSISForo")]
    [System.Serializable]
    public class MWRDForo
    {
        #region PostXMLVariables
        private string _nome;
        private int _cdForo;

        public int cdForo
        {
            get { return _cdForo; }
            set { _cdForo = value; }
        }
        #endregion

        /// <summary>
        /// The reference supplies the column name that the property name does not match.
        /// </summary>
        [DataReference("dsNome")]
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
    }
}
