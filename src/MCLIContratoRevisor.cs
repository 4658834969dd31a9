using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// MCL_CONTRATO_REVISOR - Tabela de cadastro de validações do contrato
    /// </summary>
    [Serializable]
    [DefaultTableName("TCLIContratoRevisor")]
    public class MCLIContratoRevisorBase : IMessage
    {
        #region Fields

        private int _cdContratoRevisor = int.MinValue;
        /// <summary>
        /// CD_CONTRATO_REVISOR - Código de identificação do revisor do contrato. Máximo de 126.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdContratoRevisor
        {
            get { return _cdContratoRevisor; }
            set { _cdContratoRevisor = value; }
        }

        private int _cdContrato = int.MinValue;
        /// <summary>
        /// CD_CONTRATO - Código de identificação do contrato no qual será executada a validação. Máximo de 30.
        /// </summary>
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        private int _cdFuncionario = int.MinValue;
        /// <summary>
        /// CD_FUNCIONARIO - Código de identificação de registro na tabela de TMDSConfirmaAcesso. Máximo de 4091.
        /// </summary>
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        private int _cdPerfilRevisao = int.MinValue;
        /// <summary>
        /// cdPerfilRevisao - código de identificação do perfil de revisão. Máximo de 510.
        /// </summary>
        public int cdPerfilRevisao
        {
            get { return _cdPerfilRevisao; }
            set { _cdPerfilRevisao = value; }
        }

        /// <summary>
        /// Gives the order of this reviewer in the contract's validation sequence.
        /// </summary>
        private int _nrSequencia = int.MinValue;
        /// <summary>
        /// nrSequencia - Número de sequência de validação. maximo de 126
        /// </summary>
        public int nrSequencia
        {
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }

        /// <summary>
        /// None marks an unset value; the defined values are listed below.
        /// </summary>
        private ContratoAplicabilidade _nrAplicabilidade = ContratoAplicabilidade.None;
        /// <summary>
        /// nrAplicabilidade - Aplicabilidade do contrato
        /// 1  Apenas usuário
        /// 2  Apenas justificativa
        /// 3  Usuário e Justificativa (Todos)
        /// Máximo de: 12
        /// </summary>
        public ContratoAplicabilidade nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }

        [NoAutoDataLayerFill]
        public string nrAplicabilidadeText
        {
            get
            {
                // Display text for the enum, obtained through BindListObject.Translate.
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(
                        typeof(ContratoAplicabilidade), this.nrAplicabilidade.ToString());
            }
        }

        #endregion
    }

    /// <summary>
    /// Both joins are inner, so a reviewer missing an employee or a review profile is left out.
    /// </summary>
    [Serializable]
    [Join(typeof(MCLIContratoRevisor), "cdFuncionario", JoinType.Inner, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MCLIContratoRevisor), "cdPerfilRevisao", JoinType.Inner, typeof(MFINPerfilRevisaoBase), "cdPerfilRevisao")]
    public class MCLIContratoRevisor : MCLIContratoRevisorBase
    {

            #region Funcionario
            ///<summary>
        /// dsFuncionario
        /// </summary>        
            [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionario
        {
            get;
            set;
        }

            #endregion

        #region Perfil de Revisão
            ///<summary>
        /// dsPerfilRevisao
        /// </summary>        
        [DataReference(typeof(MFINPerfilRevisaoBase), "dsPerfilRevisao")]
        public string dsPerfilRevisao
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// Inner join on cdContrato as well, so only reviewers whose contract exists are returned.
    /// </summary>
    [Serializable]
    [Join(typeof(MCLIContratoNovoRevisor), "cdFuncionario", JoinType.Inner, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MCLIContratoNovoRevisor), "cdContrato", JoinType.Inner, typeof(MCLIContratoBase), "cdContrato")]
    public class MCLIContratoNovoRevisor : MCLIContratoRevisorBase
    {

        #region Funcionario
            /// <summary>
            /// dsFuncionario
            /// </summary>        
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionario
        {
            get;
            set;
        }

        #endregion

        #region Contrato
        /// <summary>
        /// dsTitulo
        /// </summary>        
        [DataReference(typeof(MCLIContratoBase), "dsTitulo")]
        public string dsTitulo
        {
            get;
            set;
        }

        #endregion

        #region Novos responsaveis
        /*
         * Estes dois campos nao são mapeados no DataReference automaticamente
         */

        /// <summary>
        /// cdNovoResponsavel (Funcionario)
        /// </summary>        
        [NoAutoDataLayerFill]
        public int cdNovoResponsavel { get; set; }

        /// <summary>
        /// Nome do novo resonsavel
        /// </summary>        
        [NoAutoDataLayerFill]
        public string dsNomeNovoResponsavel { get; set; }
        #endregion
    }
}
