using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Classe especial de combinação de campos de várias
    /// messages com objetivo para exibição de combo na tela
    /// de alocação das datas de faturamento de contrato (estando à 
    /// esta de cadastro de Colaborador)
    /// </summary>
    [Serializable]
    [DefaultTableName("TADMEmpresa")]
    public class MFuncionarioAlocacoes : IMessage
    {
        [DataReference(typeof(MADMFuncionarioAlocacao), "cdFuncionarioAlocacao")]
        public int cdFuncionarioAlocacao
        {
            get { return this._cdFuncionarioAlocacao; }
            set { this._cdFuncionarioAlocacao = value; }
        }

        public int cdEmpresa { get; set; }

        [DataReference(typeof(MFilial), "dsNome")]
        public string dsNome { get; set; }

        /// <summary>
        /// se a alocação da Empresa atual (cdEmpresa) é a alocação principal 
        /// para o Colaborador (cdFuncionario), se True, sim, se False, o Colaborador
        /// tem outra alocação (outro escritório com outro cdEmpresa) como principal
        /// </summary>
        [DataReference(typeof(MADMFuncionarioAlocacao), "inPrincipal")]
        public bool inPrincipal { get; set; }

        [DataReference(typeof(MADMFuncionarioAlocacao), "cdFuncionario")]
        public int cdFuncionario 
        {
            get { return this._cdFuncionario; }
            set { this._cdFuncionario = value; }
        }

        /// <summary>
        /// Variável auxiliar para show ou não a coluna de Excluir Alocaçõa na tela de
        /// Colaborador
        /// </summary>
        [NoAutoDataLayerFill]
        public bool temAlocacaoAdiciona
        {
            get
            {
                if (!_temAlocacaoAdiciona.HasValue)
                {
                    // True only for an existing allocation row that is not the main one. A company
                    // with no allocation, or the main allocation, returns false, so neither can be
                    // removed.
                    return (this.cdFuncionario != int.MinValue && !this.inPrincipal);
                }
                else
                {
                    return _temAlocacaoAdiciona.Value;
                }
            }
            set
            {
                _temAlocacaoAdiciona = value; 
            }
        }

        private System.Nullable<bool> _temAlocacaoAdiciona = null;
        private int _cdFuncionario = int.MinValue;
        private int _cdFuncionarioAlocacao = int.MinValue;
    }
}
