/*
 * Describes one item line of a fee payment transaction for XML export. Each serialized property
 * names its XML element and carries a DescriptionAttribute explaining its content. The monetary
 * value enters through vlPago and is read back rounded to two decimals. XmlSerializer leaves out a
 * property that equals its DefaultValue, but DefaultValue never assigns that value to a new
 * instance. Items travel inside SapiensTransacaoHonorarios.itensTransacao.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages.IntegracaoSapiens
{
    /// <summary>
    /// Classe para geração de transações de itens de pagamentos de Honorários no Sapiens
    /// </summary>
    public class SapiensItemTransacaoHonorarios
    {
        private double _qtdFaturadaServico;
        private double _vlUnitario;
        /// <summary>
        /// Backing field of vlPago. It keeps the full-precision amount, and only the getter rounds
        /// it.
        /// </summary>
        private double _vlLancamentoNota;
        private double _vlDescontoLancamento;
        private double _vlBaseIRRF;
        private double _vlIRRF;
        private double _vlServico;
        private double _vlLiquidoLancamento;

        /// <summary>
        /// Has no XmlElementAttribute, so it is written under its own name, cdRegistroSapiens.
        /// </summary>
        [DescriptionAttribute("Codigo do registro do Item")]
        public string cdRegistroSapiens { get; set; }

        [XmlElementAttribute("CODFIL"), DescriptionAttribute("Codigo da Filial. Utilizar CNPJ cliente")]
        public string codFilial { get; set; }

        [XmlElementAttribute("CODEMP"), DescriptionAttribute("Codigo da empresa. Utilizar CNPJ cliente")]
        public string codEmpresa { get; set; }

        /// <summary>
        /// The element is omitted when the value is exactly one space. A null string is omitted as
        /// well.
        /// </summary>
        [XmlElementAttribute("NUMCCO"), DescriptionAttribute("Número da conta interna"), DefaultValue(" ")]
        public string dsNumeroContaInterna { get; set; }

        [XmlElementAttribute("DATMOV"), DescriptionAttribute("Data do movimento do título. Utilizar data de pagamento")]
        public DateTime dtPagamento { get; set; }

        /// <summary>
        /// DefaultValue(2) does not assign 2, so a new item starts with null here.
        /// </summary>
        [XmlElementAttribute("SEQMOV"), DescriptionAttribute("Sequência na data de movimento da conta"), DefaultValue(2)]
        public int? nrSequenciaItem { get; set; }

        [XmlElementAttribute("CODTNS"), DescriptionAttribute("Código da transação de movimentação da conta")]
        public int codTransacao { get; set; }

        [XmlElementAttribute("ORIMCC"), DescriptionAttribute("Origem do movimento da conta"), DefaultValue("CR")]
        public string dsOrigemConta { get; set; }

        [XmlElementAttribute("TIPMCC"), DescriptionAttribute("Indicativo do tipo de movimento"), DefaultValue("M")]
        public string dsIndicativoTransacao { get; set; }

        [XmlElementAttribute("DATCTB"), DescriptionAttribute("Data contábil do movimento. Data de pagamento")]
        public DateTime? dtContabilTransacao { get; set; }

        [XmlElementAttribute("VLRMOV"), DescriptionAttribute("Valor do movimento. Utilizar valor pago")]
        public double vlPago
        {
            // Converts through decimal so that Decimal.Round applies banker's rounding: 10.125
            // becomes 10.12 and 10.135 becomes 10.14. A NaN, an infinity or a magnitude beyond
            // decimal's range throws OverflowException.
            get
            {
                return (double)Decimal.Round((Decimal)_vlLancamentoNota, 2);
            }
            set
            {
                _vlLancamentoNota = value;
            }
        }

        [XmlElementAttribute("DEBCRE"), DescriptionAttribute("Indicativo se o movimento é débito ou crédito"), DefaultValue("C")]
        public string dsIndicativoDebito { get; set; }

        [XmlElementAttribute("DATLIB"), DescriptionAttribute("Data da liberação do movimento")]
        public DateTime? dtLiberacaoTransacao { get; set; }

        [XmlElementAttribute("FILMCR"), DescriptionAttribute("Código da filial relacionada com os movimentos"), DefaultValue(null)]
        public int? codFilialTransacao { get; set; }

        [XmlElementAttribute("SEQMCR"), DescriptionAttribute("Sequência de movimento"), DefaultValue(null)]
        public int? nrSequenciaMovimento { get; set; }

        [XmlElementAttribute("SITMCC"), DescriptionAttribute("Indicativo da situação do movimento"), DefaultValue("A")]
        public string dsIndicativoSituacao { get; set; }

        [XmlElementAttribute("LCTFIN"), DescriptionAttribute("Indicativo se o movimento foi lançado no plano financeiro"), DefaultValue("N")]
        public string dsIndicativoFinanceiro { get; set; }

        [XmlElementAttribute("CODUSU"), DescriptionAttribute("Usuário responsável pela geração do registro"), DefaultValue(null)]
        public int? codUsuarioCadastrante { get; set; }

        [XmlElementAttribute("DATGER"), DescriptionAttribute("Data de geração do registro"), DefaultValue(null)]
        public DateTime? dtGeracaoTitulo { get; set; }

        /// <summary>
        /// XmlIgnore keeps this out of the XML output. Unlike the transaction's vlJuros, it is a
        /// decimal and is not rounded.
        /// </summary>
        [XmlIgnore]
        public decimal vlJuros { get; set; }
    }
}
