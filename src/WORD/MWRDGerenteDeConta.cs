/*
 * Maps TFuncionario, giving TGerenteDeConta as a second name to the table attribute, and binds
 * Nome to dsNome. MWRDGerenteContaCliente joins to this type on cdFuncionario and copies its Nome.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TFuncionario", "TGerenteDeConta")]
    [System.Serializable]
    public class MWRDGerenteDeConta
    {
        #region PostXMLVariables
        private string _nome;
        private int _cdFuncionario;

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        #endregion

        [DataReference("dsNome")]
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
    }
}
