/*
 * Presents a withheld-tax row with display properties derived from inherited fields, plus the
 * gross and net billed amounts from a left join to the closing's billing record. For version-1
 * closings, vlValorImposto and vlFaturadoBruto rebuild amounts from the closing's adjusted dollar
 * or real value; later versions use stored values. Text properties turn sentinels into readable
 * placeholders. Several properties re-expose inherited values under other names, and the modality
 * is fixed at receivables.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using System;
    using System.Runtime.CompilerServices;

    [Serializable, Join(typeof(MMONFechamentoCliente), "cdFechamentoCliente", JoinType.LeftJoin, typeof(MMONFechamentoClienteFaturamento), "cdFechamentoCliente")]
    public class MMONFechamentoParcelaImpostoRetidos : MMONFechamentoImpostoRetidos
    {
        [NoAutoDataLayerFill]
        public string dsNomeImposto
        {
            get
            {
                return base.dsDescricao;
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorImposto
        {
            get
            {
                // Recomputes only when no calculated tax was stored and the closing is version 1;
                // a stored value, or any other version, returns vlImpostoCalculado as is.
                if ((base.vlImpostoCalculado == new decimal(-1, -1, -1, true, 0)) && (base.nrVersao == 1))
                {
                    // The base is the dollar amount times the billing exchange rate, rounded to 2
                    // places, when both are positive; otherwise it is the adjusted real amount.
                    decimal num = ((base.vlFechamentoDolarAjustado > decimal.Zero) && (base.vlTaxaCambioFaturamento > decimal.Zero)) ? decimal.Round((decimal) (base.vlFechamentoDolarAjustado * base.vlTaxaCambioFaturamento), 2) : base.vlFechamentoRealAjustado;
                    // A gross-up above zero divides the base. For example, 1000 dollars at rate
                    // 5.25 gives 5250.00, and dividing by 0.85 gives 6176.47.
                    if (base.vlGrossUp > decimal.Zero)
                    {
                        num = decimal.Round(decimal.Divide(num, base.vlGrossUp), 2);
                    }
                    // The rate is a percentage: 1.5 on 6176.47 gives 92.64705, which rounds to
                    // 92.65. decimal.Round uses banker's rounding, so exact midpoints go to the
                    // even digit.
                    return decimal.Round((decimal) ((base.vlAliquota / 100M) * num), 2);
                }
                return base.vlImpostoCalculado;
            }
        }

        [NoAutoDataLayerFill]
        public string dsDataDeEmissao
        {
            get
            {
                // In this custom format the "/" is replaced by the current culture's date
                // separator; an unset date shows "SEM DATA" instead.
                if (this.dtPeriodoFaturamento != DateTime.MinValue)
                {
                    return this.dtPeriodoFaturamento.ToString("dd/MM/yyyy");
                }
                return "SEM DATA";
            }
        }

        [NoAutoDataLayerFill]
        public string nrNotaFiscal
        {
            get
            {
                // The int sentinel means no fee note number was assigned, so a placeholder text is
                // shown in place of a number.
                if (base.nrSequencialDaNotaDeHonorarios == int.MinValue)
                {
                    return "*NOTA NÃO GERADA*";
                }
                return base.nrSequencialDaNotaDeHonorarios.ToString();
            }
        }

        /// <summary>
        /// The emission date and the due date both return dtPeriodoFaturamento.
        /// </summary>
        [NoAutoDataLayerFill]
        public DateTime dtEmissao
        {
            get
            {
                return this.dtPeriodoFaturamento;
            }
        }

        [NoAutoDataLayerFill]
        public DateTime dtVencimento
        {
            get
            {
                return this.dtPeriodoFaturamento;
            }
        }

        /// <summary>
        /// Fixed at ContasAReceber for every row, so nrModalidadeText always translates that same
        /// member.
        /// </summary>
        [NoAutoDataLayerFill]
        public ModalidadeDeLancamentoFinanceiro nrModalidade
        {
            get
            {
                return ModalidadeDeLancamentoFinanceiro.ContasAReceber;
            }
        }

        [NoAutoDataLayerFill]
        public string nrModalidadeText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(ModalidadeDeLancamentoFinanceiro), this.nrModalidade.ToString());
            }
        }

        [NoAutoDataLayerFill]
        public string dsNomeFontePagRec
        {
            get
            {
                return base.dsNomeCliente;
            }
        }

        /// <summary>
        /// Returns the closing key, under the payer-source name used by the financial listing
        /// fields.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdFontePagRecCliente
        {
            get
            {
                return base.cdFechamentoCliente;
            }
        }

        [NoAutoDataLayerFill]
        public string dsNomeFontePagRecCliente
        {
            get
            {
                return this.dsNomeFontePagRec;
            }
        }

        [DataReference(typeof(MMONFechamentoClienteFaturamento), "vlFaturadoBruto")]
        public decimal vlFaturadoBruto
        {
            get
            {
                // For version 1 or lower, the gross amount is derived like the tax base in
                // vlValorImposto, before gross-up, and any assigned or joined value is ignored.
                // From version 2 on, the stored field is returned.
                if (base.nrVersao <= 1)
                {
                    if ((base.vlFechamentoDolarAjustado <= decimal.Zero) || (base.vlTaxaCambioFaturamento <= decimal.Zero))
                    {
                        return base.vlFechamentoRealAjustado;
                    }
                    return decimal.Round((decimal) (base.vlFechamentoDolarAjustado * base.vlTaxaCambioFaturamento), 2);
                }
                return this._vlFaturadoBruto;
            }
            set
            {
                this._vlFaturadoBruto = value;
            }
        }

        [DataReference(typeof(MMONFechamentoClienteFaturamento), "vlFaturadoLiquido")]
        public decimal vlFaturadoLiquido
        {
            get
            {
                return this._vlFaturadoLiquido;
            }
            set
            {
                this._vlFaturadoLiquido = value;
            }
        }

        /// <summary>
        /// Hides the inherited vlValorLancamento instead of overriding it, so code holding the
        /// object as MMONFechamentoImpostoRetidos reads the financial entry value. Here, when a
        /// client name is present and the billed gross is not the sentinel, the billed gross wins.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlValorLancamento
        {
            get
            {
                if ((base.dsNomeCliente != null) && (this.vlFaturadoBruto != new decimal(-1, -1, -1, true, 0)))
                {
                    return this.vlFaturadoBruto;
                }
                return base.vlValorLancamento;
            }
        }

        private DateTime _dtVencimento = DateTime.MinValue;
        private decimal _vlFaturadoBruto = new decimal(-1, -1, -1, true, 0);
        private decimal _vlFaturadoLiquido = new decimal(-1, -1, -1, true, 0);
    }
}
