/*
 * Maps TFuncionario with cdFuncionario and dsNome under their own names. MWRDParticipantes and
 * MWRDGerenteDeConta also map TFuncionario but expose the name as Nome.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TFuncionario")]
    [System.Serializable]
    public class MWRDGerenteDaArea
    {
        private string _dsNome;
        private int _cdFuncionario;

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
    }
}
