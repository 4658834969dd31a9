using System;

/*
* Esta classe era para ser do tipo xml serialization, para ser utilizado nos projetos que trabalham com geração da nota.
* 
* Porém ele tem coisas do Data Frame e do message ao mesmo tempo, estava dando problemas em alguns momentos em que algumas
* propriedades não eram consideradas no xml. foi necessário criar um xml serilization personalizado para que todos as propriedades
* viessem *somente* do xml. 
* Lembrando que nos project contruslt é usado os atributos invez dos métodos definidos nessa classe - A utiliação dos métodos
* foi por conta do data frame, não querer usar o fill etc - entao o look up funcionava e foi aproveitado - no data frame as propriedades
* preenchidas da tabela, se estas apresentassem o atributo XmlSerialization era feito o xml, porém como não era feito o atrubuto entao nao
* existia o Xml da tabela - apenas destes métodos.
*/
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// NFP - Nota Fiscal Eletronica - SP - São Paulo - Paulistana
    /// </summary>
    public class NotaFiscalEletronicaPaulistana
    {
        //TXT1 txtIdentificacaoNotaSP
        public TipoDeRPS TipoDoRPS { get; set; }

        /// <summary>
        /// Unlike the Rio class, number, date, taxpayer type and CEP are nullable here, so an unset
        /// value stays null and not 0 or MinValue.
        /// </summary>
        public string SerieDoRPS { get; set; }

        public int? NumeroDoRPS { get; set; }

        public DateTime? DataDeEmissaoDoRPS { get; set; }

        //TXT2 txtIdentificacaoNotaSP
        public string SituacaoDoRPS { get; set; }


        //TXT3 txtValorServicosPrestados
        public decimal ValorDosServicos { get; set; }

        //TXT4 txtValorServicosDeducoes
        public decimal ValorDasDeducoes { get; set; }

        //TXT5 txtCodigoServicoSP - 4 dígitos
        public int CodigoDoServicoPrestado { get; set; }

        //TXT6 txtAliquotaServicosSP
        public decimal Aliquota { get; set; }

        //TXT8 txtISSResidencialSP
        public ISSRetido ISSRetido { get; set; }


        //TXT9 txtTipoCPFCNPJToma
        public TipoDePessoaNFPaulistana? TipoDoTomador { get; set; }




        //TXT10 txtDoc - 
        public string CPFCNPJDoTomador { get; set; }

        //TXT11 txtImMunicipalToma
        public int InscricaoMunicipalDoTomador { get; set; }

        //TXT12 txtImEstadualToma
        public string InscricaoEstadualDoTomador { get; set; }

        //TXT13 txtNomeRazaoToma
        public string RazaoSocialDoTomador { get; set; }


        //TXT14 txtTipoLogradouroSP
        public string TipoDoEnderecoDoTomador { get; set; }
        /// <summary>
        /// Has no TXT comment; it is presumably TXT15, since it sits between TXT14 and TXT16.
        /// </summary>
        public string EnderecoDoTomador { get; set; }


        //TXT16 txtNumeroLogradouroSP
        public string NumeroDoEnderecoDoTomador { get; set; }

        //TXT17 txtComplementoLogradouroSP
        public string ComplementoDoEnderecoDoTomador { get; set; }

        //TXT18 txtBairroSP
        public string BairroDoTomador { get; set; }

        //TXT19 txtCidadeSP
        public string CidadeDoTomador { get; set; }

        //TXT20 txtUFSP - TomadorEstadoProvinciaSigla
        public string UFDoTomador { get; set; }
        
        /// <summary>
        /// Nullable int, so leading zeros of the CEP are lost just as in the Rio class.
        /// </summary>
        public int? CEPDoTomador { get; set; }

        //TXT22 txtEmailSP
        public string EmailDoTomador { get; set; }

        //TXT23 txtDiscriminacaoSP
        public string DiscriminacaoDosServicos { get; set; }


        //TXT68 txtValorPIS
        public decimal PISPASEP { get; set; }
        public decimal COFINS { get; set; }
        public decimal INSS { get; set; }
        public decimal IR { get; set; }
        /// <summary>
        /// The name reads CSSL, not CSLL; callers must use this exact spelling.
        /// </summary>
        public decimal CSSL { get; set; }

        //TXT95 txtValorCargaTributariaSP
        public decimal CargaTributariaValor { get; set; }

        //TXT96 txtValorCargaTributariaSPPercent
        public decimal CargaTributariaValorPCT { get; set; }

        //TXT97 txtValorFonteCargaTributariaSP
        public string CargaTributariaFonte { get; set; }

        //Nunca foi utilizado na NFSP
        public int CEI { get; set; }

        //TXT71 txtCodigoMunicipioPrestServico
        public int MunicipioDePrestacaoCodigoIBGE { get; set; }

        //202 -- Mensagens do validador - Tomador estrangeiro Informado
        public bool TomadorEstrangeiro { get; set; }

    }
}
