using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Maps TFATModeloNotaConfiguracao with TModeloNotaH as the second table name.
    /// ModeloNotaHonorarios is bound to dsModeloNotaConfiguracao. Apart from the second name, the
    /// mapping matches MWRDModeloNotaDespesas.
    /// </summary>
    [DefaultTableName("TFATModeloNotaConfiguracao", "TModeloNotaH")]
    public class MWRDModeloNotaHonorarios
    {
        private string _modeloNotaHonorarios;
        /// <summary>
        /// Defaults to Int32.MinValue, so an unset key cannot be mistaken for a stored 0.
        /// </summary>
        private int _cdModeloNotaConfiguracao = (int)System.Int32.MinValue;

        public int cdModeloNotaConfiguracao
        {
            get { return _cdModeloNotaConfiguracao; }
            set { _cdModeloNotaConfiguracao = value; }
        }
        
        [DataReference("dsModeloNotaConfiguracao")]
        public string ModeloNotaHonorarios
        {
            get { return _modeloNotaHonorarios; }
            set { _modeloNotaHonorarios = value; }
        }
    }
}
