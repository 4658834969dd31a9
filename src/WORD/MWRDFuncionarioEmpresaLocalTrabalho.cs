/*
 * Reads an employee allocation row from TADMFuncionarioAlocacao and resolves the name of its
 * branch through two inner joins. The first join goes from cdEmpresa to
 * MWRDEmpresaLocalDeTrabalho. The second goes from that company's cdFilial to
 * MWRDFilialLocalDeTrabalho. Both joins are declared here, repeating the one on
 * MWRDEmpresaLocalDeTrabalho, so the path spans allocation, company and branch. LocalDeTrabalho
 * then reads the company's LocalDeTrabalho, which is itself the branch dsNome.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [Join(typeof(MWRDFuncionarioEmpresaLocalTrabalho), "cdEmpresa", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MWRDEmpresaLocalDeTrabalho), "cdEmpresa")]
    [Join(typeof(MWRDEmpresaLocalDeTrabalho), "cdFilial", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MWRDFilialLocalDeTrabalho), "cdFilial")]
    [DefaultTableName("TADMFuncionarioAlocacao")]
    [System.Serializable]
    public class MWRDFuncionarioEmpresaLocalTrabalho
    {
        /// <summary>
        /// The int fields start at Int32.MinValue instead of 0. A new instance that was never
        /// loaded or assigned therefore reads Int32.MinValue for each of them.
        /// </summary>
        private int _cdFuncionarioAlocacao = System.Int32.MinValue;
        private int _cdEmpresa = System.Int32.MinValue;
        private int _cdFuncionario = System.Int32.MinValue;
        private string _localDeTrabalho;
        /// <summary>
        /// The branch name, filled through the company record's LocalDeTrabalho, which reads the
        /// branch dsNome.
        /// </summary>
        [DataReference(typeof(MWRDEmpresaLocalDeTrabalho), "LocalDeTrabalho")]
        public string LocalDeTrabalho
        {
            get { return _localDeTrabalho; }
            set { _localDeTrabalho = value; }
        }

        /// <summary>
        /// Marked as both primary key and identity. An instance not yet stored keeps Int32.MinValue
        /// here.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdFuncionarioAlocacao
        {
            get { return _cdFuncionarioAlocacao; }
            set { _cdFuncionarioAlocacao = value; }
        }

        public int cdEmpresa
        {
            get { return _cdEmpresa; }
            set { _cdEmpresa = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public bool inPrincipal  //Sim - True | Não - False | Default - False      
        {
            get;
            set;
        }
    }
}
