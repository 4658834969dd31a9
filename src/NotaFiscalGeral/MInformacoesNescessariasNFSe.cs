/*
 * Carries the data needed to send service invoices (NFSe). MInformacoesNecessariasNFSe describes
 * one batch for a city, with its sender, period and control settings, and holds the list of
 * MInformacoesNecessariasRPS entries. Each RPS entry carries its values, taxes, provider, taker,
 * and replacement or cancellation data. Both classes are plain auto-property bags with no logic or
 * validation. Unlike the calculation messages, they are not marked Serializable and do not
 * implement IMessage.
 */
using TORMETO.Framework;
using System;
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages.NotaFiscalGeral
{
    /// <summary>
    /// In a new instance, RPSs is null and AceitaVariosRPS is false.
    /// </summary>
    public class MInformacoesNecessariasNFSe
    {
        /// <summary>
        /// [Filtro] Código do município para a pesquisa da configuração da NFSe
        /// </summary>
        public int cidadeId { get; set; }
        public string NomeCidade { get; set; }

        /// <summary>
        /// IdLote is text while NumeroLote is a nullable int, so either can be left empty on its
        /// own.
        /// </summary>
        public string IdLote { get; set; }
        public int? NumeroLote { get; set; }

        #region Informações do Remetente

        public String CpfCnpjRemetente { get; set; }
        public string InscricaoMunicipalRemetente { get; set; }
        public string RazaoSocialRemetente { get; set; }
        /// <summary>
        /// Nullable count, so null means not filled rather than zero.
        /// </summary>
        public int? QuantidadeRps { get; set; }
        public int? CodigoCidadeRemetente { get; set; }

        #endregion

        #region Informações do período

        public string Transacao { get; set; }
        /// <summary>
        /// Both period dates are nullable, and nothing checks that DataInicio comes before DataFim.
        /// </summary>
        public DateTime? DataInicio { get; set; }
        public DateTime? DataFim { get; set; }

        #endregion

        #region Informações de controle

        public string Versao { get; set; }

        /// <summary>
        /// Método de envio que será usado de acordo com a forma de autenticação que o provedor utiliza
        /// </summary>
        public string MetodoEnvio { get; set; }

        /// <summary>
        /// Indica se é para enviar mais de um RPS na mesma chamada.
        /// Caso não seja enviado o TAG != other bool, será considerado como true.
        /// Caso seja false, enviar apenas um RPS.
        /// </summary>
        public bool AceitaVariosRPS { get; set; }
        #endregion

        /// <summary>
        /// Not initialised here. It stays null until a caller assigns a list, and an empty list is
        /// a different state from null.
        /// </summary>
        public List<MInformacoesNecessariasRPS> RPSs { get; set; }
    }

    /// <summary>
    /// Each property holds one value of an RPS. Nullable properties stay null until set, while the
    /// non-nullable decimals start at 0.
    /// </summary>
    public class MInformacoesNecessariasRPS
    {
        #region Informações do RPS

        /// <summary>
        /// IdIntegracao is a non-nullable int that reads 0 until set, while IdRps is text and
        /// NumeroRps is nullable.
        /// </summary>
        public int IdIntegracao { get; set; }
        public string IdRps { get; set; }
        public int? NumeroRps { get; set; }
        public string SerieRps { get; set; }
        public string TipoRps { get; set; }
        public DateTime? DataEmisao { get; set; }
        public bool? OptanteSimplesNacional { get; set; }
        public bool? IncentivadorCultural { get; set; }
        /// <summary>
        /// Not nullable, so a new RPS holds the enum's zero value. EnumConverter.SituacaoNotaToTS
        /// produces this type from a billing note situation, mapping emitted, partly paid and
        /// settled notes all to Normal.
        /// </summary>
        public eSituacaoNota SituacaoNota { get; set; }
        public eTipoTributacao? TipoTributacao { get; set; }
        public eNaturezaTributacao? NaturezaTributacao { get; set; }
        public eRegimeEspecialTributacao? RegimeEspecialTributacao { get; set; }
        /// <summary>
        /// These three properties together identify the replaced RPS; all three start null.
        /// </summary>
        public int? NumeroRpsSubstituido { get; set; }
        public string SerieRpsSubstituido { get; set; }
        public string TipoRpsSubstituido { get; set; }

        #endregion
        #region Valores

        /// <summary>
        /// These amounts are non-nullable decimals, so an amount that was never set reads as 0 and
        /// cannot be told apart from a real zero. The rates and discounts below are nullable and
        /// read as null instead.
        /// </summary>
        public decimal ValorServicos { get; set; }
        public decimal ValorDeducoes { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorInss { get; set; }
        public decimal ValorIr { get; set; }
        public decimal ValorCsll { get; set; }
        /// <summary>
        /// A nullable flag among the amounts: null, true and false are three distinct states.
        /// </summary>
        public bool? IssRetido { get; set; }
        public decimal ValorIss { get; set; }
        public decimal ValorIssRetido { get; set; }
        public decimal OutrasRetencoes { get; set; }
        public decimal BaseCalculo { get; set; }
        /// <summary>
        /// The net value is nullable, unlike ValorServicos and BaseCalculo. Nothing here derives it
        /// from the other amounts.
        /// </summary>
        public decimal? ValorLiquidoNfse { get; set; }
        public decimal? DescontoIncondicionado { get; set; }
        public decimal? DescontoCondicionado { get; set; }
        public decimal? AliquotaISS { get; set; }
        public decimal? AliquotaPIS { get; set; }
        public decimal? AliquotaCOFINS { get; set; }
        public decimal? AliquotaINSS { get; set; }
        public decimal? AliquotaIR { get; set; }
        public decimal? AliquotaCSLL { get; set; }

        #endregion

        #region Informações do Serviço Prestado

        public string CodigoItemListaServico { get; set; }
        public string CodigoCnae { get; set; }
        public string CodigoTributacaoMunicipio { get; set; }
        public string DiscriminacaoServico { get; set; }
        public string OutrasInformacoes { get; set; }
        public decimal? ValorCargaTributaria { get; set; }
        public decimal? PercentualCargaTributaria { get; set; }
        public string FonteCargaTributaria { get; set; }
        public int? CodigoCidadePrestacao { get; set; }
        public string DescricaoCidadePrestacao { get; set; }

        #endregion

        #region Dados do Prestador

        public string CpfCnpjPrestador { get; set; }
        public string InscricaoMunicipalPrestador { get; set; }
        public string RazaoSocialPrestador { get; set; }
        /// <summary>
        /// The provider's area code, phone and CEP are nullable ints, so they keep only the number
        /// and drop any leading zero. CepTomador, by contrast, is a string.
        /// </summary>
        public int? DDDPrestador { get; set; }
        public int? TelefonePrestador { get; set; }
        public int? CepPrestador { get; set; }
        public string EnderecoPrestador { get; set; }

        #endregion

        #region Dasdos do Tomador

        public string CpfCnpjTomador { get; set; }
        public string RazaoSocialTomador { get; set; }
        public string InscricaoMunicipalTomador { get; set; }
        public string InscricaoEstadualTomador { get; set; }
        public string DocTomadorEstrangeiro { get; set; }

        #region Endereco do Tomador

        public string TipoLogradouroTomador { get; set; }
        public string EnderecoTomador { get; set; }
        public string NumeroTomador { get; set; }
        public string ComplementoTomador { get; set; }
        public string TipoBairroTomador { get; set; }
        public string BairroTomador { get; set; }
        public int? CodigoCidadeTomador { get; set; }
        public string DescricaoCidadeTomador { get; set; }
        public string UfTomador { get; set; }
        public string CepTomador { get; set; }
        #endregion

        #region Contato do Tomador

        public int? DDDTomador { get; set; }
        public int? TelefoneTomador { get; set; }
        /// <summary>
        /// Nullable. EnumConverter.SituacaoNotaToTS(TipoDeTelefone) gives a value of this type for
        /// each known phone kind.
        /// </summary>
        public eTipoTelefoneTomador? TipoTelefoneTomador { get; set; }
        public string EmailTomador { get; set; }

        #endregion
        #endregion

        #region Intermediario de servico

        public string RazaoSocialIntermediario { get; set; }
        public string CpfCnpjIntermediario { get; set; }
        public string InscricaoMunicipalIntermediario { get; set; }

        #endregion

        /// <summary>
        /// The NFSe this one replaces, given by number and issue date; both start null.
        /// </summary>
        public int? NumeroNfseSubstituida { get; set; }
        public DateTime? DataEmissaoNfseSubstituida { get; set; }

        #region Outros

        public string SeriePrestacao { get; set; }
        public string MotCancelamento { get; set; }
        public string CodCancelamento { get; set; }
        public eOperacao? Operacao { get; set; }
        public string CodigoCEI { get; set; }
        public string CodigoObra { get; set; }
        public string Art { get; set; }
        public string DeducaoPor { get; set; }
        public eTipoDeducao? TipoDeducao { get; set; }
        public string CpfCnpjReferencia { get; set; }
        public string NumeroNFReferencia { get; set; }
        public decimal? ValorTotalReferencia { get; set; }
        /// <summary>
        /// An int, so a percentage with a fractional part cannot be stored here.
        /// </summary>
        public int? PercentualDeduzir { get; set; }
        public string DescricaoRPS { get; set; }
        public int? QuantidadeServicos { get; set; }
        public decimal? ValorUnitarioServico { get; set; }
        public string IdentificadorSistemaLegado { get; set; }
        public string Assinatura { get; set; }

        #endregion

        #region Dados das Novas NFSe
        public string NumEmissorRps { get; set; }
        /// <summary>
        /// Nullable enums such as this one and ExigibilidadeISS start null, so an unset choice
        /// differs from the enum's zero value.
        /// </summary>
        public eTipoDocumentoTomador? TipoDocumentoTomador { get; set; }
        public string DescricaoDocumentoTomador { get; set; }
        public string CidadeEstrangeiraTomador { get; set; }
        public string PaisTomador { get; set; }
        public string CodigoSubItemListaServico { get; set; }
        public string JustificativaDeducao { get; set; }
        public decimal? ValorIssServico { get; set; }
        public bool? IncentivoFiscal { get; set; }
        public DateTime? Competencia { get; set; }
        public string MunicipioIncidencia { get; set; }
        public eExigibilidadeISS? ExigibilidadeISS { get; set; }
        public string CodigoPais { get; set; }
        public eResponsavelRetencao? ResponsavelRetencao { get; set; }

        #region Campos de retorno de sucesso
        /// <summary>
        /// These sit under the region for success return fields. Each starts null, so null means no
        /// NFSe number has been recorded yet.
        /// </summary>
        public int? NumeroNfse { get; set; }
        public string SerieNfse { get; set; }
        public DateTime? DataEmissaoNfse { get; set; }
        #endregion

        #region Prestador

        public string TipoLogradouroPrestador { get; set; }
        public string NumeroPrestador { get; set; }
        public string ComplementoPrestador { get; set; }
        public string BairroPrestador { get; set; }
        /// <summary>
        /// Text here, while CodigoCidadeTomador and CodigoCidadeRemetente are nullable ints.
        /// </summary>
        public string CodigoCidadePrestador { get; set; }
        public string EmailPrestador { get; set; }
        public string InscricaoEstadualPrestador { get; set; }
        public string TipoBairroPrestador { get; set; }
        public string DescricaoCidadePrestador { get; set; }
        public string NomeFantasiaPrestador { get; set; }
        #endregion


        public decimal? AliquotaSimplesNacional { get; set; }

        #region Campos da Nota Cancelada
        /// <summary>
        /// These identify the cancelled note, and both start null.
        /// </summary>
        public int? NumeroNFSeCancelada { get; set; }
        public DateTime? DataEmissaoNFSeCancelada { get; set; }

        #endregion
        #endregion
        #region Outros

        #region Exclusivo da NFSe SAL Bento do Sul
        /// <summary>
        /// The region heading marks these fields as specific to one city's NFSe, but nothing in
        /// this class enforces that.
        /// </summary>
        public string EnderecoPrestacaoServico { get; set; }
        public DateTime? DataVencimento { get; set; }
        public string SituacaoTomador { get; set; }
        #endregion
        
        #region Exclusivo da NFSe SAL Itu
        public string UnidadeServico { get; set; }
        public decimal? ValorLiquidoServico { get; set; }

        public decimal? AliquotaServico { get; set; }
        #endregion

        #endregion

        /// <summary>
        /// cdFaturamentoNota is a plain int that is 0 in a new instance, and Desconsiderar starts
        /// false.
        /// </summary>
        public int cdFaturamentoNota { get; set; }
	    public bool Desconsiderar { get; set; }
    }
}
