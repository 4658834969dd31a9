using System;
using TORMETO.LawOffice.Messages.NFC;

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
    /// NFC - Nota Fiscal Eletronica - RJ - Carioca
    /// </summary>
    public class NotaFiscalEletronicaCarioca
    {
        /// <summary>
        /// A DateTime that is never assigned stays at DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DataEmissao { get; set; }

        public string SerieDoRPS { get; set; }

        /// <summary>
        /// Non-nullable int, so an unset RPS number reads as 0. The São Paulo class uses int? for
        /// this field instead.
        /// </summary>
        public int NumeroDoRPS { get; set; }

        public DateTime DataDeEmissaoDoRPS { get; set; }

        //Na tabela Faturamento Nota no campos stRelatorioRPS é um char de 1 caracter e no site da emissão de notas é CARACTERE1
        //  M = Mensal
        //  D = Definitiva
        //Na *nfe* existe uma lista de STATUS -
        //      Nota Virgem - Hoje simplesmente trato como definitiva
        //      Nota cancelada
        //      Nota substituida
        public StatusRPSCarioca StatusDoRPS { get; set; }


        /// <summary>
        /// Enum type; it decides whether CPFCNPJTomador should hold a CPF or a CNPJ.
        /// </summary>
        public TipoDePessoaNFCarioca TipoPessoaTomador { get; set; }

        //Msg 103Msg 103 - Cnfe12 - CPF/CNPJ do Tomador de Servicos Invalido - Pattern = ("N, 0, 9, () \- \. \ / ( )")
        //String(15) 
        public string CPFCNPJTomador { get; set; }

        //Este campo pode conter o CPF/CNPJ.
        public string InscricaoMunicipalRJDpTomador { get; set; }

        /// <summary>
        /// Força a inscrição estadual (número) vinculado ao CPFCNPJTomador
        /// </summary>
        public string InscricaoEstadualDoTomador { get; set; }

        //Msg 103Msg 103 - Cnfe12 - CPF/CNPJ do Tomador de Servicos Invalido 
        //String(115) 
        public string NomeRazaoSocialDoTomador { get; set; }

        //S= Somente Estabelecimento
        //T= Todos os estabelecimentos do grupo
        //O= Outro - Aqui no NFData foi deixado sempre como "O" na action do cadastro do tomador trata e para o tipo "O" trata na caraterística
        public string TipoDoEnderecoDoTomador { get; set; }

        //Msg 105Msg 105 - CNFE13 - Logradouro do Tomador de Servicos Invalido 
        //String(50) 
        public string EnderecoTomador { get; set; }

        //Msg 106Msg 106 - CNFE14 - Numero de Logradouro do Tomador de Servicos Invalido 
        //String(10) 
        public string NumeroDoEndereco { get; set; }

        //Msg 107Msg 107 - Cnfe15 - Complemento de Logradouro Tomador de Servicos Invalido 
        //String(30) 
        public string ComplementoDoEndereco { get; set; }

        //Msg 108Msg 108 - Cnfe16 - Bairro do Tomador de Servicos Invalido 
        //String(72) 
        public string BairroTomador { get; set; }

        //Msg 109Msg 109 - Cnfe17 - Cidade do Tomador de Servicos Invalido 
        //String(50) 
        public string CidadeTomador { get; set; }

        //Msg 110Msg 110 - Cnfe18 - UF do Tomador de Servicos Invalido 
        //String(2) 
        public string UFTomador { get; set; }

        //Msg 111Msg 111 - Cnfe19 - CEP do Tomador de Servicos Invalido 
        //String(8) 
        public int CEPTomador { get; set; }

        //Msg 112Msg 112 - Cnfe20 - Telefone do Tomador de Servicos Invalido 
        public string TelefoneTomador { get; set; }

        //Msg 113Msg 113 - CNFE21 - Email do Tomador de Servicos Invalido 
        //String(70) 
        public string EmailTomador { get; set; }

        //N= Nao Optantes/Isento
        //M= Microempresa Municipal
    //F= Trib. Conf. NB/NA
        public string TipoDeTributacaoDeServicos { get; set; }

        //Msg 118Msg 118 - CNFE26 - Cidade Prestacao do Servico Invalida 
        //String(50) 
        public string CidadePrestacaoDoServico { get; set; }

        //Msg 120Msg 120 - CNFE27 - UF Prestacao do Servico Invalida 
        //String(2) 
        public string UFPrestacaoDoServico { get; set; }

        //0 = Nenhum
        //1 = Ato Cooperado
        //2 = Estimativa
        //3 = Microempresa Municipal
        //4 = Notário ou Registrador
        //5 = Profissional Autônomo
        public string RegimeEspecialDeTributacao { get; set; }

        //1 - Sim
        //2 - Não
        public bool OpcaoPeloSimples { get; set; }

        //1 - Sim
        //2 - Não
        //No Manual existe este tag sendo obrigatótio e não existe na seção dos dados cadastrais
        //campos para localizar este dado - deixei como false "caso" altere para obrigatório
        public bool IncentivoCultural { get; set; }

        //Msg 115Msg 115 - CNFE23 - Codigo de Servico Nao Cadastrado 
        //String(9) 
        public string CodigoCariocaDoServico { get; set; }

        //"N, 0, 9 / "
        //Msg 198
        //Msg 198 - CNFSE104 - Codigo Federal do Serviço não Cadastrado
        public string CodigoFederalDoServico { get; set; }

        //Neste campo poderiamos imformar aqui (Litigious) somente o código de codigo do país - pois na tabela Pais 
        //não encontrei o campo o Código Bacen - Sendo assim hoje somento o brasil (01058) existe no campo.
        //http://www.portalfiscal.inf.br/nfse/outrasinformacoes.aspx?tipo=TODAS
        //Msg 114Msg 114 - Cnfe22 - Pais do Tomador de Servicos Invalido
        public string CodigoDoPais { get; set; }

        //Msg 192
        //Msg 192 - CPCFENFE98 - Codigo de Beneficio do Servico Prestado e Invalido.
        public string CodigoDoBeneficio { get; set; }

        //Msg 119Msg 119 - Cnfe25 - Aliquota Invalida. 
        //DECIMAL(9,3)
        public decimal Aliquota { get; set; }

        //Msg 123Msg 123 - CNFE30 - Valor dos Servicos Invalido 
        // DECIMAL(9,3)
        public decimal ValorDosServicos { get; set; }

        //Msg 124Msg 124 - CNFE31 - Valor das Deducoes Invalido 
        // DECIMAL(9,3)
        public decimal ValorDasDeducoes { get; set; }

        //Msg 125
        //Msg 125 - CNFE32 - Valor dos Descontos Condicionados Invalido 
        //DECIMAL(9,3)
        public decimal ValorDoDescontoCondicionado { get; set; }

        //Msg 126
        //Msg 126 - CNFE33 - Valor dos Descontos Incondicionados Invalido 
        //DECIMAL(9,3)
        public decimal ValorDoDescontoIncondicionado { get; set; }

        //Msg 127Msg 127 - CNFE34 - Valor de COFINS Invalido 
        //DECIMAL(9,3)
        public decimal ValorCOFINS { get; set; }

        //Msg 137
        //Msg 137 - CPCRFENFE43 - Valor do CSLL Invalido
        //DECIMAL(9,3)
        public decimal ValorCSLL { get; set; }
        
        //Msg 138
        //Msg 138 - CPCRFENFE44 - Valor da INSS Invalido
        //DECIMAL(9,3)
        public decimal ValorINSS { get; set; }

        //Msg 139
        //Msg 139 - CPCRFENFE45 - Valor do IRPJ Invalido
        //DECIMAL(9,3)
        public decimal ValorIRPJ { get; set; }

        //Msg 140
        //Msg 140 - CPCRFENFE46 - Valor do PIS/PASEP Invalido 
        //DECIMAL(9,3)
        public decimal ValorPISPASEP { get; set; }

        //Msg 143Msg 143 - CNFE39 - Valor de Outras Retencoes Invalido 
        //DECIMAL(9,3)
        public decimal ValorOutrasRetencoesFederais { get; set; }

        //Msg 144Msg 144 - CNFE40 - Valor do ISS nesta Nota Invalido 
        //DECIMAL(9,3)
        public decimal ValorISS { get; set; }

        //S - É retido, já foi recolhido
        //N - Não é retido
        //code - não foi recolhido
        //Msg 147
        //Msg 147 - CNFE43 - ISS Retido Invalido
        public ISSRetido ISSRetido { get; set; }

        //aaaa-mm-dd
        //Msg 121Msg 121 - CNFE28 - Data da Prestacao de Servico Invalida
        //String(010) 
        public DateTime DataDeCompetencia { get; set; }

        //Msg 122
        //Msg 122 - CNFE28 - Discriminacao de Servicos Invalida 
        //String(2.000) 
        public string DiscriminacaoDosServicos { get; set; }
    }
}
