/*
 * Builds a cash-flow row for a financial entry as seen from one account at a time. Code sets
 * cdContaFinanceira to that account, and the signed-amount, account-name and counterpart
 * properties compare it with the joined origin and destination codes to pick direction and label.
 * An entry whose origin is the viewed account comes out negative; every other case comes out
 * positive. The version number, the paid flag, a return amount and an adjustment amount decide
 * which base value gets the sign. The subclass groups further rows under one row, and XmlInclude
 * lets XmlSerializer accept it wherever the base type is declared.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(MMONLancamentoFinanceiroFluxoDeCaixaSaldoInicialMultiContas))]
    [Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraOrigem",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(MMONContaFinanceira), "cdContaFinanceira")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraDestino",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(_MMONContaFinanceira), "cdContaFinanceira")]
    public class MMONLancamentoFinanceiroFluxoDeCaixa : MMONLancamentoRecorrenteSimples
    {
        /// <summary>
        /// Not filled by the data layer and int.MinValue until set. That equals an unset origin
        /// code, so a row with no origin takes the negative branches below while the viewed account
        /// is unset.
        /// </summary>
        private int _cdContaFinanceira = int.MinValue;
        private int _cdContaFinanceiraOrigem = int.MinValue;
        private int _cdContaFinanceiraDestino = int.MinValue;
        /// <summary>
        /// decimal.MinValue marks vlNovoSaldo and vlValorDevolucao as not computed.
        /// vlValorDevolucao2 turns the second sentinel into zero before any arithmetic, and the
        /// adjustment amount starts at zero outright.
        /// </summary>
        private decimal _vlNovoSaldo = decimal.MinValue;
        private string _dsNomeContaFinanceiraOrigem;
        private string _dsNomeContaFinanceiraDestino;
        private decimal _vlValorDevolucao = decimal.MinValue;
        private decimal _vlValorAjusteNovaVersao = decimal.Zero;
        private bool _inSaldoAnterior;
        private bool _inEhSaldoInicialConta;
        private bool _inEhLancamentoAtrasado;

        public int cdContaFinanceiraOrigem
        {
            get { return _cdContaFinanceiraOrigem; }
            set { _cdContaFinanceiraOrigem = value; }
        }

        public int cdContaFinanceiraDestino
        {
            get { return _cdContaFinanceiraDestino; }
            set { _cdContaFinanceiraDestino = value; }
        }

        [DataReference(typeof(MMONContaFinanceira), "dsNome")]
        public string dsNomeContaFinanceiraOrigem
        {
            get { return _dsNomeContaFinanceiraOrigem; }
            set { _dsNomeContaFinanceiraOrigem = value; }
        }

        [DataReference(typeof(_MMONContaFinanceira), "dsNome")]
        public string dsNomeContaFinanceiraDestino
        {
            get { return _dsNomeContaFinanceiraDestino; }
            set { _dsNomeContaFinanceiraDestino = value; }
        }

        [NoAutoDataLayerFill()]
        public bool inSaldoAnterior
        {
            get { return _inSaldoAnterior; }
            set { _inSaldoAnterior = value; }
        }

        /// <summary>
        /// Declared with new, so it hides rather than overrides the base property: code that holds
        /// this row through a base-typed reference gets the base text and never "Saldo anterior".
        /// </summary>
        [NoAutoDataLayerFill()]
        public new string nrModalidadeText
        {
            get
            {
                if (!this.inSaldoAnterior)
                {
                    return base.nrModalidadeText;
                }
                else
                {
                    return "Saldo anterior";
                }
            }
        }

        [NoAutoDataLayerFill()]
        public int cdContaFinanceira
        {
            get { return _cdContaFinanceira; }
            set { _cdContaFinanceira = value; }
        }

        [NoAutoDataLayerFill()]
        public decimal vlNovoSaldo
        {
            get { return _vlNovoSaldo; }
            set { _vlNovoSaldo = value; }
        }

        /// <summary>
        /// The liquid amount is used once the entry is paid and either the version is 2 or later or
        /// vlValorLiquido was actually set (not decimal.MinValue); otherwise the entry amount is
        /// used. Example: viewed account 5, origin 5, paid, version 1, vlValorLiquido set and
        /// liquid in reais 980 gives -980. The same row viewed from its destination gives 980, and
        /// so does a row that matches neither account.
        /// </summary>
        [NoAutoDataLayerFill()]
        public decimal vlValorLancamentoComSinal
        {
            get
            {
                if (this.cdContaFinanceiraOrigem == this._cdContaFinanceira)
                {
                    return 
                        decimal.MinusOne *
                        ((this.inPago && 
                          (this.nrVersao >= 2 || this.vlValorLiquido != decimal.MinValue)) ? 
                            this.vlValorLiquidoEmReais : 
                            this.vlValorLancamentoEmReais);
                }
                else if (this.cdContaFinanceiraDestino == this._cdContaFinanceira)
                {
                    return 
                        (this.inPago && 
                         (this.nrVersao >= 2 || this.vlValorLiquido != decimal.MinValue)) ? 
                            this.vlValorLiquidoEmReais : 
                            this.vlValorLancamentoEmReais;
                }

                return
                    (this.inPago && 
                     (this.nrVersao >= 2 || this.vlValorLiquido != decimal.MinValue)) ?
                         this.vlValorLiquidoEmReais :
                         this.vlValorLancamentoEmReais;
            }
        }

        /// <summary>
        /// Shows the origin name only when the origin is the viewed account. In every other case,
        /// including a row that matches neither account, it shows the destination name, which may
        /// be null.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsNomeContaFinanceira
        {
            get 
            {
                if (this.cdContaFinanceiraOrigem != this._cdContaFinanceira)
                {
                    return this.dsNomeContaFinanceiraDestino;
                }
                else
                {
                    return this.dsNomeContaFinanceiraOrigem;
                }
            }
        }

        [NoAutoDataLayerFill()]
        public bool inEhSaldoInicialConta
        {
            get { return _inEhSaldoInicialConta; }
            set { _inEhSaldoInicialConta = value; }
        }

        /// <summary>
        /// Maps each modality to one entry/exit type, except AjusteDeSaldo, which splits on
        /// inEhSaldoInicialConta into SaldoInicial or AjusteDeSaldo. Any modality not listed,
        /// Adiantamento included, gives None.
        /// </summary>
        [NoAutoDataLayerFill()]
        public TipoEntradaSaida nrTipoEntradaSaida
        {
            get
            {
                if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAPagar)
                {
                    return TipoEntradaSaida.SaidaPrevista;
                }
                else if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber)
                {
                    return TipoEntradaSaida.EntradaPrevista;
                }
                else if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Despesa)
                {
                    return TipoEntradaSaida.Despesa;
                }
                else if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
                {
                    return TipoEntradaSaida.Transferencia;
                }
                else if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.PagamentoDeReembolso)
                {
                    return TipoEntradaSaida.PagamentoDeReembolso;
                }
                else if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.AjusteDeSaldo)
                {
                    if (!this._inEhSaldoInicialConta)
                    {
                        return TipoEntradaSaida.AjusteDeSaldo;
                    }
                    else
                    {
                        return TipoEntradaSaida.SaldoInicial;
                    }
                }
                else
                {
                    return TipoEntradaSaida.None;
                }
            }
        }

        [NoAutoDataLayerFill()]
        public int nrTipoEntradaSaidaInt
        {
            get { return (int)this.nrTipoEntradaSaida; }
        }

        [NoAutoDataLayerFill()]
        public decimal vlValorDevolucao
        {
            get { return _vlValorDevolucao; }
            set { _vlValorDevolucao = value; }
        }

        /// <summary>
        /// Turns the unset sentinel into zero. Subtracting decimal.MinValue from a positive amount
        /// would exceed decimal.MaxValue and throw OverflowException.
        /// </summary>
        [NoAutoDataLayerFill()]
        public decimal vlValorDevolucao2
        {
            get
            {
                return (vlValorDevolucao != decimal.MinValue ? vlValorDevolucao : decimal.Zero);
            }
        }

        /// <summary>
        /// The entry amount less any return, negated only when the viewed account is the origin;
        /// for example 500 with 200 returned, viewed from the origin, gives -300. Unlike
        /// vlValorLancamentoComSinal, it never switches to the liquid amount.
        /// </summary>
        [NoAutoDataLayerFill()]
        public decimal vlValorLancamentoComDevolucaoComSinal
        {
            get
            {
                if (this.cdContaFinanceiraOrigem == this._cdContaFinanceira)
                {
                    return decimal.MinusOne * (this.vlValorLancamentoEmReais - this.vlValorDevolucao2);
                }

                return (this.vlValorLancamentoEmReais - this.vlValorDevolucao2);
            }
        }

        [NoAutoDataLayerFill()]
        public decimal vlValorLiquidoComSinal
        {
            get
            {
                // Adiantamento and DevolucaoAdiantamento reuse the return-based amount. Every
                // other modality signs the liquid amount plus the version adjustment, without
                // checking the paid flag; for example version 2, liquid 1000 and adjustment -50,
                // viewed from the origin, gives -950.
                if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento ||
                    this.nrModalidade == ModalidadeDeLancamentoFinanceiro.DevolucaoAdiantamento)
                {
                    //Se eh movimentacao de adiantamento utiliza a mesma logica antiga 
                    return this.vlValorLancamentoComDevolucaoComSinal;
                }
                else if (this.cdContaFinanceiraOrigem == this._cdContaFinanceira)
                {
                    return decimal.MinusOne * (this.vlValorLiquidoEmReais + (this.nrVersao >= 2 ? this.vlValorAjusteNovaVersao : decimal.Zero));
                }

                return (this.vlValorLiquidoEmReais + (this.nrVersao >= 2 ? this.vlValorAjusteNovaVersao : decimal.Zero));
            }
        }

        /// <summary>
        /// Reads as zero below version 2 whatever was stored, so a value set on an older-version
        /// row leaves the sums unchanged; the stored value shows again if nrVersao later reaches 2.
        /// </summary>
        [NoAutoDataLayerFill()]
        public decimal vlValorAjusteNovaVersao
        {
            get
            {
                if (this.nrVersao < 2)
                {
                    return decimal.Zero;
                }

                return _vlValorAjusteNovaVersao;                
            }
            set
            {
                _vlValorAjusteNovaVersao = value;
            }

        }

        [NoAutoDataLayerFill()]
        public bool inEhLancamentoAtrasado
        {
            get { return _inEhLancamentoAtrasado; }
            set { _inEhLancamentoAtrasado = value; }
        }

        /// <summary>
        /// For transfers it returns the account on the other side: viewed from the destination it
        /// shows the origin name, otherwise the destination name. Other modalities defer to the
        /// base. Like nrModalidadeText it hides the base member, so base-typed callers see only the
        /// base value.
        /// </summary>
        [NoAutoDataLayerFill()]
        public new string dsNomeFontePagRec
        {
            get
            {
                if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
                {
                    if (this.cdContaFinanceira == this.cdContaFinanceiraDestino)
                    {
                        return this.dsNomeContaFinanceiraOrigem;
                    }
                    else
                    {
                        return this.dsNomeContaFinanceiraDestino;
                    }
                }
                else
                {
                    return base.dsNomeFontePagRec;
                }
            }
        }

        [NoAutoDataLayerFill()]
        public eSituacaoFluxoDeCaixa nrSituacaoFluxoDeCaixa { get; set; }

        [NoAutoDataLayerFill()]
        public string dsSituacaoFluxoDeCaixa
        {
            get
            {
                // A leading asterisk marks the SemDataFixa, SemPagador and both Pendente cases.
                // Pendente and PendenteSemDataFixa share the same text, so the label alone cannot
                // tell them apart. Values with no case go to Enum.GetName, which returns the
                // member name, or null for a number that is not a defined member.
                switch (this.nrSituacaoFluxoDeCaixa)
                {
                    case eSituacaoFluxoDeCaixa.None:
                        return "";
                    case eSituacaoFluxoDeCaixa.Faturado:
                        return "Faturado";
                    case eSituacaoFluxoDeCaixa.FluxoDeFaturamento:
                        return "Fluxo de Faturamento";
                    case eSituacaoFluxoDeCaixa.FluxoDeFaturamentoSemDataFixa:
                        return "*Fluxo de Faturamento";
                    case eSituacaoFluxoDeCaixa.FluxoDeFaturamentoPendente:
                        return "*Fluxo de Faturamento Pendente";
                    case eSituacaoFluxoDeCaixa.FluxoDeFaturamentoPendenteSemDataFixa:
                        return "*Fluxo de Faturamento Pendente";
                    case eSituacaoFluxoDeCaixa.ItensAFaturar:
                        return "Itens a Faturar";
                    case eSituacaoFluxoDeCaixa.ItensAFaturarSemDataFixa:
                        return "*Itens a Faturar";
                    case eSituacaoFluxoDeCaixa.Pago:
                        return "Pago";
                    case eSituacaoFluxoDeCaixa.PrevisaoDePagamento:
                        return "Previsão de Pagamento";
                    case eSituacaoFluxoDeCaixa.Recebido:
                        return "Recebido";
                    case eSituacaoFluxoDeCaixa.BancoDeHoras:
                        return "Banco de Horas";
                    case eSituacaoFluxoDeCaixa.BancoDeHorasSemDataFixa:
                        return "*Banco de Horas";
                    case eSituacaoFluxoDeCaixa.Transferencia:
                        return "Transferência";
                    case eSituacaoFluxoDeCaixa.AjusteSaldo:
                        return "Ajuste de Saldo";
                    case eSituacaoFluxoDeCaixa.FluxoDeFaturamentoSemPagador:
                        return "*Fluxo de Faturamento Sem Pagador";
                    case eSituacaoFluxoDeCaixa.FluxoDeFaturamentoPendenteSemPagador:
                        return "*Fluxo de Faturamento Pendente Sem Pagador";
                    default:
                        return Enum.GetName(typeof(eSituacaoFluxoDeCaixa), this.nrSituacaoFluxoDeCaixa);
                }
            }
        }
    }

    /// <summary>
    /// Holds further cash-flow rows in SaldosIniciaisContas under a single row. The array is not
    /// filled by the data layer, so it is null until assigned.
    /// </summary>
    [Serializable]
    public class MMONLancamentoFinanceiroFluxoDeCaixaSaldoInicialMultiContas : MMONLancamentoFinanceiroFluxoDeCaixa
    {
        [NoAutoDataLayerFill()]
        public MMONLancamentoFinanceiroFluxoDeCaixa[] SaldosIniciaisContas { get; set; }
    }
}
