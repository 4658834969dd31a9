/*
 * Carries a set of search criteria as plain auto-properties, with no logic. Most are nullable
 * types, so a criterion left out stays null, unlike the MinValue markers used in
 * MFATListaConsultaBoletos. Ranges come as Inicial/Final or Inicio/Fim pairs of separate
 * properties.
 */
namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    #region Using

    using TORMETO.Framework;
    using System;

    #endregion

    [Serializable()]
    public class MFATListaConsultaBoletosParameters : IMessage
    {
        #region Public Constructors

        /// <summary>
        /// No property is initialized: nullable and string properties start null, and
        /// inExibeComNumeroDocumento starts false.
        /// </summary>
        public MFATListaConsultaBoletosParameters()
        {
        }

        #endregion Public Constructors

        #region Public Properties

        public int? cdPagador
        {
            get;
            set;
        }

        public int? cdCliente
        {
            get;
            set;
        }

        public int? cdEmpresa
        {
            get;
            set;
        }

        public int? cdContrato
        {
            get;
            set;
        }

        public int? nrTipo
        {
            get;
            set;
        }

        public int? nrFatura
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same enum type as nrSituacaoParcela in MFATListaConsultaBoletos, made nullable
        /// so it can be left unset.
        /// </summary>
        public eFATFaturamentoParcelasSituacao? nrSituacao
        {
            get;
            set;
        }

        public int? cdFormaPagamento
        {
            get;
            set;
        }

        public int? cdFaturamentoNota
        {
            get;
            set;
        }

        /// <summary>
        /// Each bound of a range is set and read on its own, and nothing here checks that the start
        /// is not after the end.
        /// </summary>
        public int? nrCompetenciaInicial
        {
            get;
            set;
        }

        public int? nrCompetenciaFinal
        {
            get;
            set;
        }

        public string nrDocumento
        {
            get;
            set;
        }

        public DateTime? dtVencimentoInicial
        {
            get;
            set;
        }

        public DateTime? dtVencimentoFinal
        {
            get;
            set;
        }

        public DateTime? dtEmissaoInicial
        {
            get;
            set;
        }

        public DateTime? dtEmissaoFinal
        {
            get;
            set;
        }

        /// <summary>
        /// The only plain bool, so unlike inPagadorEstrangeiro it cannot be left unset.
        /// </summary>
        public bool inExibeComNumeroDocumento
        {
            get;
            set;
        }

        /// <summary>
        /// A nullable bool, so it has three states: null, false and true.
        /// </summary>
        public bool? inPagadorEstrangeiro
        {
            get;
            set;
        }

        public string nrBanco
        {
            get;
            set;
        }

        public string dsNomeRemessa
        {
            get;
            set;
        }

        public DateTime? dtEmissaoBoletoInicio
        {
            get;
            set;
        }

        public DateTime? dtEmissaoBoletoFim
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
