/*
 * Describes a fee payment transaction on a title for XML export, with its item lines nested as
 * repeated ItensTransacao elements. Each serialized property names its XML element and carries a
 * DescriptionAttribute. Six monetary amounts are stored as raw doubles in private fields and read
 * back rounded to two decimals. As a result, XmlSerializer writes the rounded values and compares
 * the rounded value against any DefaultValue. String properties left null are omitted from the
 * output.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages.IntegracaoSapiens
{
    /// <summary>
    /// Classe para geração de transações de pagamentos de Honorários no Sapiens
    /// </summary>
    [Serializable()]
    public class SapiensTransacaoHonorarios
    {
        /// <summary>
        /// Backing field of the item list. It starts null and nothing here creates it, so callers
        /// assign a list before adding items.
        /// </summary>
        private List<SapiensItemTransacaoHonorarios> _itensTransacao;
        /// <summary>
        /// Raw amounts behind the rounded vl* properties. Each setter stores the value as given,
        /// and only the getter rounds it.
        /// </summary>
        private double _vlSaldoTransacao;
        private double _vlLiquidoTransacao;
        private double _vlPago;
        private double _vlBaseComissao;
        private double _vlJuros;
        private double _vlDesconto;

        /// <summary>
        /// Has no XmlElementAttribute, so it is written under its own name, cdRegistroSapiens.
        /// </summary>
        [DescriptionAttribute("Codigo do registro da Nota")]
        public string cdRegistroSapiens{ get; set; }


        [XmlElementAttribute("CODEMP"), DescriptionAttribute("Codigo da empresa. Utilizar CNPJ cliente")]
        public string codEmpresa { get; set; }

        [XmlElementAttribute("CODFIL"), DescriptionAttribute("Codigo da Filial. Utilizar CNPJ cliente")]
        public string codFilial { get; set; }

        /// <summary>
        /// An int without DefaultValue is always written, so a new instance sends NUMTIT as 0.
        /// </summary>
        [XmlElementAttribute("NUMTIT"), DescriptionAttribute("Numero do título movimentado. Utilizar Número da nota")]
        public int nrNota { get; set; }

        [XmlElementAttribute("CODTPT"), DescriptionAttribute("Codigo do tipo de título movimentado. Utilizar Forma de pagamento")]
        public string nrFormaPagamento { get; set; }

        [XmlElementAttribute("CODTNS"), DescriptionAttribute("Codigo da transação do título")]
        public string codTransacaoTitulo { get; set; }


        /// <summary>
        /// DateTime properties without DefaultValue are always written, so an unset one goes out as
        /// DateTime.MinValue.
        /// </summary>
        [XmlElementAttribute("DATMOV"), DescriptionAttribute("Data do movimento do título. Utilizar data da emissão da nota")]
        public DateTime dtEmissaoNota { get; set; }

        [XmlElementAttribute("VCTPRO"), DescriptionAttribute("Data do vencimento atual do título. Utilizar data de vencimento.")]
        public DateTime dtVencimento { get; set; }


        [XmlElementAttribute("PROJRS"), DescriptionAttribute("Indicativo se o vencimento prorrogado é com ou sem juros"), DefaultValue("N")]
        public string dsIndicativoJuros {get;set;}

        /// <summary>
        /// Unlike the item's int? SEQMOV, this one is a string. Its DefaultValue is "2", and the
        /// element is omitted only for exactly "2".
        /// </summary>
        [XmlElementAttribute("SEQMOV"), DescriptionAttribute("Sequência de movimento do título"), DefaultValue("2")]
        public string nrSequenciaMov { get; set; }

        [XmlElementAttribute("VLRABE"), DescriptionAttribute("Valor em aberto do título movimentado. Utilizar saldo")]
        public double vlSaldo 
        {
            get 
            {
                // Rounds through decimal with banker's rounding: a raw 99.995 reads 100.00 and
                // 99.985 reads 99.98. NaN or infinite raw values throw OverflowException.
                return (double)Decimal.Round((Decimal)_vlSaldoTransacao, 2);
            }
            set 
            {
                _vlSaldoTransacao = value;
            }
        }

        [XmlElementAttribute("DATPGT"), DescriptionAttribute("Data do pagamento, baixa do título movimentado.")]
        public DateTime dtPagamento { get; set; }

        [XmlElementAttribute("DATLIB"), DescriptionAttribute("Data da liberação para comissão e caixa/bancos. Utilizar data de pagamento")]
        public DateTime dtLiberação { get; set; }

        [XmlElementAttribute("VLRMOV"), DescriptionAttribute("Valor do movimento do título. Utilizar valor pago")]
        public double vlPago 
        {
            get 
            {
                return (double)Decimal.Round((Decimal)_vlPago, 2);
            }
            set 
            {
                _vlPago = value;
            }
        }

        [XmlElementAttribute("VLRLIQ"), DescriptionAttribute("Valor líquido do movimento do título")]
        public double vlLiquido {
            get 
            {
                return (double)Decimal.Round((Decimal)_vlLiquidoTransacao, 2);
            }
           set 
            {
                _vlLiquidoTransacao = value;
            }
        }

        /// <summary>
        /// DefaultValue(0.0) is compared with the rounded getter, so a stored 0.004 reads 0 and
        /// VLRBCO is left out of the XML.
        /// </summary>
        [XmlElementAttribute("VLRBCO"), DescriptionAttribute("Valor base comissão do título movimentado"), DefaultValue(0.0)]
        public double vlBaseComissao
        {
            get 
            {
                return (double)Decimal.Round((Decimal)_vlBaseComissao, 2);
            }
            set 
            {
                _vlBaseComissao = value;
            }
        }

        /// <summary>
        /// The single-space defaults here and below mean each element is omitted when its value is
        /// exactly one space. A null string is omitted too.
        /// </summary>
        [XmlElementAttribute("CODPOR"), DescriptionAttribute("Código do portador atual do título"), DefaultValue(" ")]
        public string dsCodPortadorTitulo {get;set;}

        [XmlElementAttribute("CODCRT"), DescriptionAttribute("Código da carteira atual do título"), DefaultValue(" ")]
        public string dsCodCarteiraTitulo {get; set;}

        [XmlElementAttribute("EMPCCO"), DescriptionAttribute("Código da empresa do movimento da conta interna"), DefaultValue(" ")]
        public string dsCodEmpContaInterna {get; set;}

        [XmlElementAttribute("NUMCCO"), DescriptionAttribute("Número da conta interna"), DefaultValue(" ")]
        public string dsNumeroContaInterna {get; set;}

        [XmlElementAttribute("DATCCO"), DescriptionAttribute("Data do movimento da conta interna"), DefaultValue(null)]
        public DateTime? dtMovContaInterna {get; set;}

        [XmlElementAttribute("SEQCCO"), DescriptionAttribute("Sequência do movimento da conta interna"), DefaultValue(null)]
        public int? nrSequenciaMovContaInterna {get; set;}

        [XmlElementAttribute("LCTFIN"), DescriptionAttribute("Indicativo se o movimento foi lançado no plano financeiro"), DefaultValue("N")]
        public string dsLancadoPlanoFinanceiro {get; set;}

        /// <summary>
        /// Has no DefaultValue, so VLRJRS is written even when zero, unlike VLRDSC below.
        /// </summary>
        [XmlElementAttribute("VLRJRS"), DescriptionAttribute("Valor dos juros de mora cobrados do título movimentado")]
        public double vlJuros 
        {
            get 
            {
                return (double)Decimal.Round((Decimal)_vlJuros, 2);
            }
            set 
            {
                _vlJuros = value;
            }
        }

        [XmlElementAttribute("VLRDSC"), DescriptionAttribute("Valor do desconto concedido ao título movimentado"), DefaultValue(0.0)]
        public double vlDesconto 
        {
            get 
            {
                return (double)Decimal.Round((Decimal)_vlDesconto, 2);
            }
            set 
            {
                _vlDesconto = value;
            }
        }

        [XmlElementAttribute("USUGER"), DescriptionAttribute("Usuário responsável pela geração do registro"), DefaultValue(null)]
        public int? codUsuarioCadastrante {get; set;}

        [XmlElementAttribute("DATGER"), DescriptionAttribute("Data de geração do registro"), DefaultValue(null)]
        public DateTime? dtGeracaoTitulo {get; set;}

        /// <summary>
        /// XmlElementAttribute on a list writes each item as its own ItensTransacao element
        /// directly inside the transaction, with no wrapping list element. A null list writes none.
        /// </summary>
        [XmlElementAttribute("ItensTransacao")]
        public List<SapiensItemTransacaoHonorarios> itensTransacao
        {
            get { return _itensTransacao; }
            // The setter stores the caller's list reference itself, so later changes to that list
            // show up here.
            set { _itensTransacao = value; }
        }
    }
}
