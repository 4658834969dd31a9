/*
 * Maps a branch row of table TFilial. Nome is bound to the column dsNome rather than named after
 * it, unlike MWRDFilialLocalDeTrabalho, which maps the same table.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TFilial")]
    [System.Serializable]
    public class MWRDFilial
    {
        #region PostXMLVariables
        private string _nome;
        private int _cdFilial;

        public int cdFilial
        {
            get { return _cdFilial; }
            set { _cdFilial = value; }
        }
        #endregion

        /// <summary>
        /// The property is exposed as Nome while the stored column stays dsNome.
        /// </summary>
        [DataReference("dsNome")]
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
    }
}
