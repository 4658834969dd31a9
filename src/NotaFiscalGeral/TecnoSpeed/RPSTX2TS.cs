using System;
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed
{
    /// <summary>
    /// Request record for one RPS sent to the electronic service-invoice (NFS-e) service. Most
    /// members are nullable, so a member left null can be told apart from one set to zero. The
    /// non-nullable decimals (ValorServicos, ValorDeducoes, the federal tax values and
    /// ValorTotalReferencia) always carry a number and default to 0.
    /// </summary>
    public class RPSTX2TS
    {
        /// <summary>
        /// TipoRps starts as "1" so every new record carries an RPS type without the caller setting
        /// one. Every other member starts at its CLR default, null or 0.
        /// </summary>
        public RPSTX2TS()
        {
            // Kept as a string, so any other type code must be assigned as text, not as a number.
            this.TipoRps = "1";
        }

        /// <summary>
        /// Id Geração por parte da aplicação integrada.
        /// </summary>
        public int IdIntegracao { get; set; }

        /// <summary>
        /// Id Geração por parte da aplicação integrada.
        /// </summary>
        public string IdRps { get; set; }

        /// <summary>
        /// Número da RPS.
        /// </summary>
        public int? NumeroRps { get; set; }

        /// <summary>
        /// Série do RPS.
        /// </summary>
        public string SerieRps { get; set; }

        /// <summary>
        /// Tipo do RPS.
        /// </summary>
        public string TipoRps { get; set; }

        /// <summary>
        /// Data de emissão.
        /// </summary>
        public DateTime? DataEmisao { get; set; }

        /// <summary>
        /// Optante pelo Simples Nacional.
        /// </summary>
        public int? OptanteSimplesNacional { get; set; }

        /// <summary>
        /// Incentivador Cultural.
        /// </summary>
        public int? IncentivadorCultural { get; set; }

        /// <summary>
        /// Situação da nota.
        /// </summary>
        public eSituacaoNota? SituacaoNota { get; set; }

        /// <summary>
        /// Tipo de tributação.
        /// </summary>
        public eTipoTributacao? TipoTributacao { get; set; }

        /// <summary>
        /// Natureza de tributação.
        /// </summary>
        public eNaturezaTributacao? NaturezaTributacao { get; set; }

        /// <summary>
        /// Regime especial de tributação.
        /// </summary>
        public eRegimeEspecialTributacao? RegimeEspecialTributacao { get; set; }

        /// <summary>
        /// Número do RPS a ser substituído.
        /// </summary>
        public int? NumeroRpsSubstituido { get; set; }

        /// <summary>
        /// Série do RPS a ser substituído.
        /// </summary>
        public string SerieRpsSubstituido { get; set; }

        /// <summary>
        /// Tipo do RPS a ser substituído.
        /// </summary>
        public string TipoRpsSubstituido { get; set; }

        /// <summary>
        /// Valor dos serviços.
        /// </summary>
        public decimal ValorServicos { get; set; }

        /// <summary>
        /// Valor das deduções.
        /// </summary>
        public decimal ValorDeducoes { get; set; }

        /// <summary>
        /// Valor do PIS (em reais).
        /// </summary>
        public decimal ValorPis { get; set; }

        /// <summary>
        /// Valor do COFINS.
        /// </summary>
        public decimal ValorCofins { get; set; }

        /// <summary>
        /// Valor do INSS.
        /// </summary>
        public decimal ValorInss { get; set; }

        /// <summary>
        /// Valor do IR.
        /// </summary>
        public decimal ValorIr { get; set; }

        /// <summary>
        /// Valor do CSLL.
        /// </summary>
        public decimal ValorCsll { get; set; }

        /// <summary>
        /// Indica se o ISS é retido.
        /// </summary>
        public int? IssRetido { get; set; }

        /// <summary>
        /// Valor do ISS.
        /// </summary>
        public decimal? ValorIss { get; set; }

        /// <summary>
        /// Valor do ISS retido.
        /// </summary>
        public decimal? ValorIssRetido { get; set; }

        /// <summary>
        /// Valor de outras retenções.
        /// </summary>
        public decimal? OutrasRetencoes { get; set; }

        /// <summary>
        /// Base de cálculo dos serviços prestados.
        /// </summary>
        public decimal? BaseCalculo { get; set; }

        /// <summary>
        /// Valor líquido da NFSe.
        /// </summary>
        public decimal? ValorLiquidoNfse { get; set; }

        /// <summary>
        /// Desconto incondicionado.
        /// </summary>
        public decimal? DescontoIncondicionado { get; set; }

        /// <summary>
        /// Desconto condicionado.
        /// </summary>
        public decimal? DescontoCondicionado { get; set; }

        /// <summary>
        /// Alíquota do ISS.
        /// </summary>
        public decimal? AliquotaISS { get; set; }

        /// <summary>
        /// Alíquota do PIS.
        /// </summary>
        public decimal? AliquotaPIS { get; set; }

        /// <summary>
        /// Alíquota do COFINS.
        /// </summary>
        public decimal? AliquotaCOFINS { get; set; }

        /// <summary>
        /// Alíquota do INSS.
        /// </summary>
        public decimal? AliquotaINSS { get; set; }

        /// <summary>
        /// Alíquota do IR.
        /// </summary>
        public decimal? AliquotaIR { get; set; }

        /// <summary>
        /// Alíquota da CSLL.
        /// </summary>
        public decimal? AliquotaCSLL { get; set; }

        /// <summary>
        /// Código da lista de serviço da Nota. (Ex: "0105" ou "0103")
        /// </summary>
        public string CodigoItemListaServico { get; set; }

        /// <summary>
        /// Código da CNAE da Nota. (Ex: "4321500" ou "4322000")
        /// </summary>
        public string CodigoCnae { get; set; }

        /// <summary>
        /// Código de tributação do município. (Ex: "010501" ou "010301")
        /// </summary>
        public string CodigoTributacaoMunicipio { get; set; }

        /// <summary>
        /// Discriminação dos serviços prestados.
        /// </summary>
        public string DiscriminacaoServico { get; set; }

        /// <summary>
        /// Informações adicionais da RPS que não estão contidas em outros campos da RPS.
        /// </summary>
        public string OutrasInformacoes { get; set; }

        /// <summary>
        /// Valor total aproximado de tributos das NFS-e conforme Lei Federal nº 12.741/2012.
        /// </summary>
        public decimal? ValorCargaTributaria { get; set; }

        /// <summary>
        /// Percentual total aproximado de tributos das NFS-e conforme Lei Federal nº 12.741/2012.
        /// </summary>
        public decimal? PercentualCargaTributaria { get; set; }

        /// <summary>
        /// Fonte de origem dos dados da ValorCargaTributaria e PercentualCargaTributaria (ex: IBPT).
        /// </summary>
        public string FonteCargaTributaria { get; set; }

        ////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Código da cidade de prestação de serviços conforme tabela do IBGE.
        /// </summary>
        public string CodigoCidadePrestacao { get; set; }

        /// <summary>
        /// Descrição da cidade de prestação dos serviços.
        /// </summary>
        public string DescricaoCidadePrestacao { get; set; }

        /// <summary>
        /// Selecionar no sistema do cliente o emitente de nota fiscal eletrônica de serviço. A informação deve ser composta somente por números.
        /// </summary>
        public string CpfCnpjPrestador { get; set; }

        /// <summary>
        /// Selecionar do sistema do cliente a inscrição municipal do prestador do serviço. Em caso de Franquias selecionar somente a Inscrição Municipal do Prestador. Não é necessário selecionar a Franquia.
        /// </summary>
        public string InscricaoMunicipalPrestador { get; set; }

        /// <summary>
        /// Razão Social do prestador na prefeitura.
        /// </summary>
        public string RazaoSocialPrestador { get; set; }

        /// <summary>
        /// DDD do telefone comercial do prestador.
        /// </summary>
        public int? DDDPrestador { get; set; }

        /// <summary>
        /// Número do telefone comercial do prestador.
        /// </summary>
        public int? TelefonePrestador { get; set; }

        /// <summary>
        /// CEP do prestador.
        /// </summary>
        public int? CepPrestador { get; set; }

        /// <summary>
        /// Endereço do prestador.
        /// </summary>
        public string EnderecoPrestador { get; set; }

        /////////////////////////////////////////////////////////////////
        // Tomador

        /// <summary>
        /// CPF ou CNPJ do cliente.
        /// </summary>
        public string CpfCnpjTomador { get; set; }

        /// <summary>
        /// Nome ou Razão Social do cliente.
        /// </summary>
        public string RazaoSocialTomador { get; set; }

        /// <summary>
        /// Inscrição municipal do tomador.
        /// </summary>
        public string InscricaoMunicipalTomador { get; set; }

        /// <summary>
        /// Inscrição estadual do tomador.
        /// </summary>
        public string InscricaoEstadualTomador { get; set; }

        /// <summary>
        /// Documento de identificação do tomador do serviço, no caso de não existir documento informar 0 (zero).
        /// </summary>
        public string DocTomadorEstrangeiro { get; set; }

        ////////////////////////////////////////////////////////////////////////
        // Endereço do Tomador

        /// <summary>
        /// Tipo do logradouro da rua do cliente.
        /// </summary>
        public string TipoLogradouroTomador { get; set; }

        /// <summary>
        /// Nome da rua do cliente.
        /// </summary>
        public string EnderecoTomador { get; set; }

        /// <summary>
        /// Número do endrereço do cliente.
        /// </summary>
        public string NumeroTomador { get; set; }

        /// <summary>
        /// Complemento ao endereço do cliente.
        /// </summary>
        public string ComplementoTomador { get; set; }

        /// <summary>
        /// Tipo de bairro do cliente.
        /// </summary>
        public string TipoBairroTomador { get; set; }

        /// <summary>
        /// Bairro do cliente.
        /// </summary>
        public string BairroTomador { get; set; }

        /// <summary>
        /// Cidade do cliente
        /// </summary>
        public int? CodigoCidadeTomador { get; set; }

        /// <summary>
        /// Descrição da cidade do cliente.
        /// </summary>
        public string DescricaoCidadeTomador { get; set; }

        /// <summary>
        /// UF do cliente
        /// </summary>
        public string UfTomador { get; set; }

        /// <summary>
        /// CEP do cliente
        /// </summary>
        public string CepTomador { get; set; }

        /// <summary>
        /// DDD do cliente
        /// </summary>
        public int? DDDTomador { get; set; }

        /// <summary>
        /// Número do telefone do cliente.
        /// </summary>
        public int? TelefoneTomador { get; set; }

        /// <summary>
        /// Tipo do telefone
        /// </summary>
        public eTipoTelefoneTomador? TipoTelefoneTomador { get; set; }

        /// <summary>
        /// Selecionar do sistema do cliente o e-mail para envio da nota.
        /// <remarks>
        /// Quando há necessidade de mais de um destinatário, pode ser enviado o e-mail separado por ";".
        /// </remarks>
        /// </summary>
        public string EmailTomador { get; set; }

        ////////////////////////////////////////////////////////////////
        // Intermediario do Serviço
	
	   /// <summary>
	   /// Razão Social do intermediário de serviços da RPS.
	   /// </summary>
        public string RazaoSocialIntermediario { get; set; }

        /// <summary>
        /// CPF/CNPJ do intermediário de serviços da RPS.
        /// </summary>
        public string CpfCnpjIntermediario { get; set; }
	
	   /// <summary>
	   /// Inscrição municipal do intermediário de serviços da RPS.
	   /// </summary>
	   public string InscricaoMunicipalIntermediario {get;set;}

        /// <summary>
        /// - Selecionar no sistema do cliente o número da nota fiscal eletrônica de serviço que será canceladado
        /// - Trabalhar sempre com a útlima nota fiscal eletrônica de serviço referente ao RPS cancelado
        /// </summary>
        public int? NumeroNfseSubstituida { get; set; }

        /// <summary>
        /// - Selecionar no sistema do cliente a data de emissão da nota fiscal eletrônica de serviço que será cancelada
        /// - Trabalhar sempre com a última data de emissão da nota fiscal eletrônica de serviço referente ao RPS cancelado
        /// </summary>
        public DateTime? DataEmissaoNfseSubstituida { get; set; }

        /// <summary>
        /// - Selecionar no sistema do cliente serviço prestado em outra cidade ou uma série específica da nota fiscal eletrônica de serviço
        /// </summary>
        public string SeriePrestacao { get; set; }

        /// <summary>
        /// - Selecionar no sistema do cliente o motivo do cancelamento do RPS/NFSe
        /// </summary>
        public string MotCancelamento { get; set; }

        /// <summary>
        /// Operação com Construção Civil
        /// </summary>
        public eOperacao? Operacao { get; set; }

        /// <summary>
        /// Código CEI
        /// </summary>
        public string CodigoCEI { get; set; }

        /// <summary>
        /// Código da Obra
        /// </summary>
        public string CodigoObra { get; set; }

        /// <summary>
        /// ART
        /// </summary>
        public string Art { get; set; }

        /// <summary>
        /// Deduções por meterial / Alíquota de acordo com a legislação municipal. 
        /// </summary>
        public string DeducaoPor { get; set; }

        /// <summary>
        /// Tipo da Dedução
        /// </summary>
        public eTipoDeducao? TipoDeducao { get; set; }

        /// <summary>
        /// CPF, CNPJ ou CEI da Nota de Referência.
        /// </summary>
        public string CpfCnpjReferencia { get; set; }

        /// <summary>
        /// Número da Nota de Referência: Número da nota de Vendo/Compra de referência para o cálculo.
        /// </summary>
        public string NumeroNFReferencia { get; set; }

        /// <summary>
        /// Valor da Nota de Referência: Valor total da nota a ser deduzido, este campo não pode ser vazio caso o Campo “PercentualDeduzir” esteja vazio.
        /// </summary>
        public decimal ValorTotalReferencia { get; set; }

        /// <summary>
        /// Percentual de Dedução = P: Percentual
        /// </summary>
        public int? PercentualDeduzir { get; set; }

        /// <summary>
        /// Texto de descrição do serviço do RPS.
        /// </summary>
        public string DescricaoRPS { get; set; }

        /// <summary>
        /// Quantidade de serviços prestados, a quantidade de serviços só é aceita com o valor 1
        /// </summary>
        public int? QuantidadeServicos { get; set; }

        /// <summary>
        /// Valor unitário dos serviços, sendo que o valor total dos serviços será feito em tempo de execução Quantidade x Valor Compra. 
        /// </summary>
        public decimal? ValorUnitarioServico { get; set; }

        /// <summary>
        /// Indica se o RPS é tributável. O sistema coloca o valor como tributável desde que respeite as regras:
        /// Se PIS, COFINS, INSS, IR e CSLL forem zerados o campo será gravado como “N”
        /// </summary>
        public eTributavel? Tributavel { get; set; }

        /// <summary>
        /// Identifica qual sistema enviou o RPS.
        /// </summary>
        public string IdentificadorSistemaLegado { get; set; }

        /// <summary>
        /// Assinatura da equipe de desenvolvimento da integração.
        /// </summary>
        public string Assinatura { get; set; }

        /// <summary>
        /// Inscrição Municipal em Belo Horizonte, será sempre utilizado o inteiro 999999999. Serve como ID em todos os municípios.
        /// </summary>
        public string NumEmissorRps { get; set; }

        /// <summary>
        /// Tipo de Documento do tomador estrangeiro
        /// </summary>
        public eTipoDocumentoTomador? TipoDocumentoTomador { get; set; }

        /// <summary>
        /// Descrição do Documento do tomador estrangeiro.
        /// </summary>
        public string DescricaoDocumentoTomador { get; set; }

        /// <summary>
        /// Cidade Estrangeira do tomador estrangeiro
        /// </summary>
        public string CidadeEstrangeiraTomador { get; set; }

        /// <summary>
        /// Pais do tomador estrangeiro
        /// </summary>
        public string PaisTomador { get; set; }

        /// <summary>
        /// Código do subitem da lista de serviço.
        /// </summary>
        public string CodigoSubItemListaServico { get; set; }

        /// <summary>
        /// Justificativa de Dedução - (Exemplo de Justificativa: VENDAS DESC. INCOND. CFe. SAT - DESCONTO INCONDICIONADO)
        /// </summary>
        public string JustificativaDeducao { get; set; }

        /// <summary>
        /// Valor do Issqn
        /// </summary>
        public decimal? ValorIssServico { get; set; }

        /// <summary>
        /// Identificador do Incentivo Fiscal:
        /// 0 - Nenhum
        /// 1 - Construção Civil
        /// </summary>
        public int? IncentivoFiscal { get; set; }

        /// <summary>
        /// Competência da Emissão da NFSe (Retorna o mês e o ano da emissão da nota)
        /// </summary>
        public DateTime? Competencia { get; set; }

        /// <summary>
        /// Municipio de incidencia do Issqn - (Cidade atendida pela nota)
        /// </summary>
        public string MunicipioIncidencia { get; set; }

        /// <summary>
        /// Exigibilidade do ISS:
        /// Contribuição mensal: 0 - Exigivel
        /// Contribuição fixa: 1 - Exigivel 4 - Imunidade
        /// Contribuição semestral: 0 - Exigivel
        /// Contribuição Anual: 0 - Exigivel 2 - Isenção 4 - Imunidade
        /// </summary>
        public eExigibilidadeISS? ExigibilidadeISS { get; set; }

        /// <summary>
        /// Código do País do Estrangeiro. (Caso o tomador seja do exterior)
        /// </summary>
        public string CodigoPais { get; set; }

        /// <summary>
        /// Responsavel pela Retenção do ISSQN.
        /// </summary>
        public eResponsavelRetencao? ResponsavelRetencao { get; set; }

        /// <summary>
        /// Número da NFSe
        /// </summary>
        public int? NumeroNfse { get; set; }

        /// <summary>
        /// Série da NFSe
        /// </summary>
        public string SerieNfse { get; set; }

        /// <summary>
        /// Data de emissão da Nota (nfse)
        /// </summary>
        public DateTime? DataEmissaoNfse { get; set; }

        /// <summary>
        /// Tipo de Logradouro para endereço do Prestador
        /// </summary>
        public string TipoLogradouroPrestador { get; set; }
        
        /// <summary>
        /// Número do endereço do Prestador
        /// </summary>
        public string NumeroPrestador  { get; set; }
        
        /// <summary>
        /// Complemento do Endereço do Prestador
        /// </summary>
        public string ComplementoPrestador  { get; set; }
        
        /// <summary>
        /// Bairro do endereço do Prestador
        /// </summary>
        public string BairroPrestador { get; set; }
        
        /// <summary>
        /// Código do IBGE do Municipio do prestador
        /// </summary>
        public string CodigoCidadePrestador { get; set; }
        
        /// <summary>
        /// Email do prestador
        /// </summary>
        public string EmailPrestador { get; set; }
        
        /// <summary>
        /// Incrição estadual do prestador
        /// </summary>
        public string InscricaoEstadualPrestador { get; set; }
        
        /// <summary>
        /// Tipo de bairro conforme site dos correios
        /// </summary>
        public string TipoBairroPrestador { get; set; }
        
        /// <summary>
        /// Descrição do municipio do prestador
        /// </summary>
        public string DescricaoCidadePrestador { get; set; }
        
        /// <summary>
        /// Nome da empresa do Prestador (se houver)
        /// </summary>
        public string NomeFantasiaPrestador { get; set; }
        
        /// <summary>
        /// Aliquota do Simples Nacional (MEI)
        /// </summary>
        public decimal? AliquotaSimplesNacional { get; set; }
        
        /// <summary>
        /// Número da NFSe cancelada. Campo utilizado para o cancelamento da NFSe.
        /// </summary>
        public int? NumeroNFSeCancelada { get; set; }
        
        /// <summary>
        /// Data de emissão da NFSe cancelada.
        /// </summary>
        public DateTime? DataEmissaoNFSeCancelada { get; set; }
        
        /// <summary>
        /// Endereço da prestação dos serviço
        /// </summary>
        public string EnderecoPrestacaoServico { get; set; }
        
        /// <summary>
        /// Data de vencimento do título, preenchimento obrigatório para impressão do DAMSP no Estado de SP
        /// </summary>
        public DateTime? DataVencimento { get; set; }
        
        /// <summary>
        /// Situação do Tomador para emissão da NFPSe
        /// </summary>
        public string SituacaoTomador { get; set; }

        /// <summary>
        /// Unidade do Serviço
        /// </summary>
        public string UnidadeServico { get; set; }
        
        /// <summary>
        /// Valor Líquido do Serviço
        /// </summary>
        public decimal? ValorLiquidoServico { get; set; }
        
        /// <summary>
        /// Aliquota do Serviço
        /// </summary>
        public decimal? AliquotaServico { get; set; }

    }
}
