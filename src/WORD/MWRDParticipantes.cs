/*
 * Maps TFuncionario with cdFuncionario and Nome, the latter bound to dsNome. It is the only type
 * among these files that implements IWRDMessage.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TFuncionario")]
    [System.Serializable]
    public class MWRDParticipantes : IWRDMessage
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

        /// <summary>
        /// Builds a Decompositor typed to this class, passes the current instance to it and returns
        /// its ResultadoWord unchanged. A new Decompositor is created on every call.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDParticipantes> d = new Decompositor<MWRDParticipantes>();
            return d.Decompor(this);
        }
    }
}
