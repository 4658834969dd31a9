/*
 * Maps TPasta keyed by cdPasta. Numero is an int bound to nrPasta, and Titulo is bound to
 * dsAssunto, so both exposed names differ from their columns.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TPasta")]
    [System.Serializable]
    public class MWRDPasta
    {
        #region PostXMLVariables
        private string _titulo;
        private int _numero;
        private int _cdPasta;

        public int cdPasta
        {
            get { return _cdPasta; }
            set { _cdPasta = value; }
        }
        #endregion

        /// <summary>
        /// The int type means an unloaded instance reads 0 here, with no separate unset value.
        /// </summary>
        [DataReference("nrPasta")]
        public int Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        [DataReference("dsAssunto")]
        public string Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }
    }
}
