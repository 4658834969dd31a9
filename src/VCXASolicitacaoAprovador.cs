using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    ///     VCXA_SOLICITACAO_APROVADOR - Solicitação do Fundo Fixo, utilizado na tela de Aprovação do Fundo Fixo
    /// </summary>
    [Serializable]
    [DefaultTableName("VCXASolicitacaoAprovador")]
    public class VCXASolicitacaoAprovador : IMessage
    {
        #region Fields
        /// <summary>
        /// Every int, decimal and date field starts at its MinValue, which marks "no value" in a
        /// record that cannot use nulls.
        /// </summary>
        private int _cdAprovador = int.MinValue;
        /// <summary>
        /// CD_APROVADOR - Não aplicável
        /// </summary>
        public int cdAprovador
        {
            get { return _cdAprovador; }
            set { _cdAprovador = value; }
        }
        private int _cdEscritorio = int.MinValue;
        /// <summary>
        /// CD_ESCRITORIO - Código de Identificação do Escritório
        /// </summary>
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        /// <summary>
        /// CD_SOLICITACAO - Código de identificação da solicitação de reembolso, máximo 3276
        /// </summary>
        [PrimaryKey, Identity]
        public int cdSolicitacao
        {
            get;
            set;
        }

        private int _cdFuncionarioFavorecido = int.MinValue;
        /// <summary>
        /// CD_FUNCIONARIO_FAVORECIDO - Código de identificação do funcionário
        /// </summary>
        public int cdFuncionarioFavorecido
        {
            get { return _cdFuncionarioFavorecido; }
            set { _cdFuncionarioFavorecido = value; }
        }
        /// <summary>
        /// Dados Referenciais
        /// Tabela: MFuncionarioSimples
        /// Campo: dsNome
        /// </summary>
        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsNomeFuncionarioFavorecido
        {
            get;
            set;
        }

        private int _cdFuncionarioTransacao = int.MinValue;
        /// <summary>
        /// CD_FUNCIONARIO_TRANSACAO - Código de identificação do funcionário quem aplicou o dinheiro para funcionario pedinte
        /// </summary>
        public int cdFuncionarioTransacao
        {
            get { return _cdFuncionarioTransacao; }
            set { _cdFuncionarioTransacao = value; }
        }
        /// <summary>
        /// Dados Referenciais
        /// Tabela: _MFuncionarioBase
        /// Campo: dsNome
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionarioTransacao
        {
            get;
            set;
        }

        private int _cdContaFinanceira = int.MinValue;
        /// <summary>
        /// CD_CONTA_FINANCEIRA - Código da conta financeira cuja saída dos valores foi utilizada, máximo 4094
        /// </summary>
        public int cdContaFinanceira
        {
            get { return _cdContaFinanceira; }
            set { _cdContaFinanceira = value; }
        }
        /// <summary>
        /// Dados Referenciais
        /// Tabela: MMONContaFinanceira
        /// Campo: dsNome
        /// </summary>
        [DataReference(typeof(MMONContaFinanceira), "dsNome")]
        public string dsContaFinanceira
        {
            get;
            set;
        }

        private DateTime _dtSolicitacao = DateTime.MinValue;
        /// <summary>
        /// DT_SOLICITACAO - Data da solicitação
        /// </summary>
        public DateTime dtSolicitacao
        {
            get { return _dtSolicitacao; }
            set { _dtSolicitacao = value; }
        }

        private DateTime _dtPrevistaLiberar = DateTime.MinValue;
        /// <summary>
        /// DT_PREVISTA_LIBERAR - Data prevista para liberação
        /// </summary>
        public DateTime dtPrevistaLiberar
        {
            get { return _dtPrevistaLiberar; }
            set { _dtPrevistaLiberar = value; }
        }

        private int _nrDebito = int.MinValue;
        /// <summary>
        /// NR_DEBITO - Número de Débito da conta financeira de onde os valores foram utilizados, máximo 4094
        /// </summary>
        public int nrDebito
        {
            get { return _nrDebito; }
            set { _nrDebito = value; }
        }

        /// <summary>
        /// decimal.MinValue means no amount; it must be filtered out before any sum, or a total
        /// becomes hugely negative.
        /// </summary>
        private decimal _vlSolicitacao = decimal.MinValue;
        /// <summary>
        /// VL_SOLICITACAO - Valor da solicitação
        /// </summary>
        public decimal vlSolicitacao
        {
            get { return _vlSolicitacao; }
            set { _vlSolicitacao = value; }
        }

        private int _nrTipoSolicitacao = int.MinValue;
        /// <summary>
        /// NR_TIPO_SOLICITACAO - Tipo da solicitação
        /// </summary>
        public int nrTipoSolicitacao
        {
            get { return _nrTipoSolicitacao; }
            set { _nrTipoSolicitacao = value; }
        }

        /// <summary>
        /// DS_OBSERVACAO - Observações sobre a solicitação
        /// </summary>
        public string dsObservacao
        {
            get;
            set;
        }

        private int _cdSituacaoSolicitacao = int.MinValue;
        /// <summary>
        /// CD_SITUACAO_SOLICITACAO - Código de identificação da situação de solictação, máximo 1536
        /// </summary>
        public int cdSituacaoSolicitacao
        {
            get { return _cdSituacaoSolicitacao; }
            set { _cdSituacaoSolicitacao = value; }
        }
        /// <summary>
        /// Dados Referenciais
        /// Tabela: MCXASituacaoSolicitacao
        /// Campo: dsSituacaoSolicitacao
        /// </summary>
        [DataReference(typeof(MCXASituacaoSolicitacao), "dsSituacaoSolicitacao")]
        public string dsSituacaoSolicitacao
        {
            get;
            set;
        }

        /// <summary>
        /// Stays int.MinValue, with dtAprovacao at DateTime.MinValue, until the request is
        /// approved.
        /// </summary>
        private int _cdFuncionarioAprovador = int.MinValue;
        /// <summary>
        /// CD_FUNCIONARIO_APROVADOR - Código de identificação do funcionário quem forá utilizado como aprovador do reembolso
        /// </summary>
        public int cdFuncionarioAprovador
        {
            get { return _cdFuncionarioAprovador; }
            set { _cdFuncionarioAprovador = value; }
        }
        /// <summary>
        /// Dados Referenciais
        /// Tabela: _MFuncionarioBase1
        /// Campo: dsNome
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase1), "dsNome")]
        public string dsNomeFuncionarioAprovador
        {
            get;
            set;
        }

        private DateTime _dtAprovacao = DateTime.MinValue;
        /// <summary>
        /// DT_APROVACAO - Data de aprovação do reembolso realizado pelo aprovador
        /// </summary>
        public DateTime dtAprovacao
        {
            get { return _dtAprovacao; }
            set { _dtAprovacao = value; }
        }

        /// <summary>
        /// DS_OBSERVA_APROVADOR - Observações realizadas pelo aprovador
        /// </summary>
        public string dsObservaAprovador
        {
            get;
            set;
        }
        #endregion
    }
}
