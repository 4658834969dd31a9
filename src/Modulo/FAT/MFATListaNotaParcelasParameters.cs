namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    using System;
    using TORMETO.Framework;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

    /// <summary>
    /// <para xml:lang="pt-br">Classe de passagens parametros relacionada a tabela R_LISTA_NOTA_PARCELAS</para>
    /// </summary>
    [Serializable]
    public class MFATListaNotaParcelasParameters : IMessage {
        #region Properties

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : cdPagador</para>
        /// </summary>
        public int? cdPagador { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : cdCliente</para>
        /// </summary>
        public int? cdCliente { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : cdEmpresa</para>
        /// </summary>
        public int? cdEmpresa { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : cdContrato</para>
        /// </summary>
        public int? cdContrato { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : nrTipo</para>
        /// </summary>
        public int? nrTipo { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : nrFatura</para>
        /// </summary>
        public int? nrFatura { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : nrContrato</para>
        /// </summary>
        public int? nrContrato { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : nrSituacao</para>
        /// </summary>
        public eFATFaturamentoParcelasSituacao? nrSituacao { get; set; }
        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : cdFormaPagamento</para>
        /// </summary>
        public int? cdFormaPagamento { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : cdFaturamentoNota</para>
        /// </summary>
        public int? cdFaturamentoNota { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : nrCompetenciaInicial</para>
        /// </summary>
        public int? nrCompetenciaInicial { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : nrCompetenciaFinal</para>
        /// </summary>
        public int? nrCompetenciaFinal { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : dsNossoNumero</para>
        /// </summary>
        public string dsNossoNumero { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : dtVencimentoInicial</para>
        /// </summary>
        public DateTime? dtVencimentoInicial { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : dtVencimentoFinal</para>
        /// </summary>
        public DateTime? dtVencimentoFinal { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : dtPagamentoInicial</para>
        /// </summary>
        public DateTime? dtPagamentoInicial { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : dtPagamentoFinal</para>
        /// </summary>
        public DateTime? dtPagamentoFinal { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : dtEmissaoInicial</para>
        /// </summary>
        public DateTime? dtEmissaoInicial { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : dtEmissaoFinal</para>
        /// </summary>
        public DateTime? dtEmissaoFinal { get; set; }
        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : inExibeFaturasQuitadas</para>
        /// </summary>
        public bool? inExibeFaturasQuitadas { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : inExibeFaturasAtrasadas</para>
        /// </summary>
        public bool? inExibeFaturasAtrasadas { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : inPagadorEstrangeiro</para>
        /// </summary>
        public bool? inPagadorEstrangeiro { get; set; }

        /// <summary>
        /// <para xml:lang="pt-br">Passagem parametro : cdGrupo</para>
        /// </summary>
        public int? cdGrupo { get; set; }

        #endregion Properties
    }
}
