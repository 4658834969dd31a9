#region Using Directives

using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using DataTable = System.Data.DataTable;

using TORMETO.LawOffice.Messages.Attributes;

#endregion

#region Namespace

namespace TORMETO.LawOffice.Messages
{
    #region Mensagem MADTRetornaAdiantamentos

    /// <summary>
    /// Esta mensagem representa o retorno do resultado da consulta personalizada
    /// de adiantamentos da tabela TADTAdiantamentos.
    /// </summary>
    public class MADTRetornaAdiantamentos : IMessage
    {
        #region Propriedades

        /// <summary>
        /// ID do adiantamento na tabela TADTAdiantamentos.
        /// </summary>
        [ColumnAttributes("cdAdiantamento", typeof(int))]
        public int cdAdiantamento { get; set; }

        /// <summary>
        /// ID do pagador na tabela TPAGPagador.
        /// </summary>
        [ColumnAttributes("cdPagador", typeof(int))]
        public int cdPagador { get; set; }

        /// <summary>
        /// Nome do pagador.
        /// </summary>
        [ColumnAttributes("dsNome", typeof(string))]
        public string dsNome { get; set; }

        /// <summary>
        /// Tipo do pagador.
        /// </summary>
        [ColumnAttributes("nrTipo", typeof(int))]
        public int nrTipo { get; set; }

        /// <summary>
        /// Descrição literal do tipo de pagador.
        /// </summary>
        [ColumnAttributes("dsTipo", typeof(string))]
        public string dsTipo { get; set; }

        /// <summary>
        /// Data do saldo no adiantamento.
        /// </summary>
        [ColumnAttributes("dtSaldo", typeof(DateTime))]
        public DateTime dtSaldo { get; set; }

        /// <summary>
        /// Valor do saldo no adiantamento.
        /// </summary>
        [ColumnAttributes("vlSaldo", typeof(decimal))]
        public decimal vlSaldo { get; set; }

        /// <summary>
        /// Data da inclusão do adiantamento.
        /// </summary>
        [ColumnAttributes("dtCredito", typeof(DateTime))]
        public DateTime dtCredito { get; set; }

        /// <summary>
        /// Valor do crédito do adiantamento.
        /// </summary>
        [ColumnAttributes("vlCredito", typeof(decimal))]
        public decimal vlCredito { get; set; }

        /// <summary>
        /// ID do funcionário na tabela TFuncionario.
        /// </summary>
        [ColumnAttributes("cdFuncionario", typeof(int))]
        public int cdFuncionario { get; set; }

        /// <summary>
        /// Aplicabilidade do adiantamento.
        /// </summary>
        [ColumnAttributes("nrAplicabilidade", typeof(int))]
        public int nrAplicabilidade { get; set; }

        /// <summary>
        /// Descrição literal da aplicabilidade do adiantamento.
        /// </summary>
        [ColumnAttributes("dsAplicabilidade", typeof(string))]
        public string dsAplicabilidade { get; set; }

        /// <summary>
        /// Aplicabilidades deste adiantamento de acordo com o filtro informado
        /// </summary>
        [NoAutoDataLayerFill]
        public MADTRetornaAdiantamentosAplicabilidade[] Aplicabilidades { get; set; } 

        /// <summary>
        /// Lancamentos deste adiantamento de acordo com o filtro informado
        /// </summary>
        [NoAutoDataLayerFill]
        public MADTAdiantamentoLancamento[] Lancamentos { get; set; }

        #endregion
    }

    #endregion
}

#endregion
