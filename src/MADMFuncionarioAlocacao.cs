using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Dados de qual empresa/filial contém alocação de 
    /// determinado funcionario/colaborador
    /// </summary>
    [Serializable]
    [DefaultTableName("TADMFuncionarioAlocacao")]
    public class MADMFuncionarioAlocacao : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Each row links one employee to one company or office; an employee may have several rows.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdFuncionarioAlocacao
        {
            get { return this._cdFuncionarioAlocacao; }
            set { this._cdFuncionarioAlocacao = value; }
        }

        public int cdEmpresa
        {
            get { return this._cdEmpresa; }
            set { this._cdEmpresa = value; }
        }

        public int cdFuncionario
        {
            get { return this._cdFuncionario; }
            set { this._cdFuncionario = value;}
        }

        /// <summary>
        /// se a alocação da Empresa atual (cdEmpresa) é a alocação principal 
        /// para o Colaborador (cdFuncionario), se True, sim, se False, o Colaborador
        /// tem outra alocação (outro escritório com outro cdEmpresa) como principal
        /// </summary>
        public bool inPrincipal { get; set;}

        private int _cdFuncionarioAlocacao = int.MinValue;
        private int _cdEmpresa = int.MinValue;
        private int _cdFuncionario = int.MinValue;
    }
}
