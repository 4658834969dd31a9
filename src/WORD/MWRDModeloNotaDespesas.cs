using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Maps TFATModeloNotaConfiguracao, with TModeloNotaD given as a second name to the table
    /// attribute. ModeloNotaDespesas is bound to dsModeloNotaConfiguracao.
    /// </summary>
    [DefaultTableName("TFATModeloNotaConfiguracao", "TModeloNotaD")]
    [System.Serializable]
    public class MWRDModeloNotaDespesas
    {
        private string _modeloNotaDespesas;
        /// <summary>
        /// Starts at Int32.MinValue, so an instance whose key was never set reads Int32.MinValue
        /// rather than 0.
        /// </summary>
        private int _cdModeloNotaConfiguracao = (int)System.Int32.MinValue;

        public int cdModeloNotaConfiguracao
        {
            get { return _cdModeloNotaConfiguracao; }
            set { _cdModeloNotaConfiguracao = value; }
        }

        [DataReference("dsModeloNotaConfiguracao")]
        public string ModeloNotaDespesas
        {
            get { return _modeloNotaDespesas; }
            set { _modeloNotaDespesas = value; }
        }
    }
}
