using System;

using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Filtros da tela de aprovação do fundo fixo
    /// </summary>
    [Serializable]
    public class MAprovacaoFundoFixoFiltro : IMessage
    {
        /// <summary>
        /// Código da conta financeira, "Debitar dos saldos de:"
        /// </summary>
        public Int32? cdContaFinanceira
        {
            get;
            set;
        }

        /// <summary>
        /// Código da solictação "nº."
        /// </summary>
        public Int32? cdSolicitacao
        {
            get;
            set;
        }

        /// <summary>
        /// Código do funcionário que efetuou a despesa, "Funcionário:"
        /// </summary>
        public Int32? cdFuncionarioFavorecido
        {
            get;
            set;
        }

        /// <summary>
        /// Código da situação da solicitação,"Situação:"
        /// </summary>
        public Int32? cdSituacaoSolicitacao
        {
            get;
            set;
        }

        /// <summary>
        /// Datas de solicitação "Data de "
        /// </summary>
        public DateTime? dtSolicitacao_Inicio
        {
            get;
            set;
        }

        /// <summary>
        /// Datas de solicitação "até"
        /// </summary>
        public DateTime? dtSolicitacao_Termino
        {
            get;
            set;
        }

        /// <summary>
        /// Datas de solicitação "Data Prevista de "
        /// </summary>
        public DateTime? dtPrevisao_Inicio
        {
            get;
            set;
        }

        /// <summary>
        /// Datas de solicitação "até"
        /// </summary>
        public DateTime? dtPrevisao_Termino
        {
            get;
            set;
        }
    }
}
