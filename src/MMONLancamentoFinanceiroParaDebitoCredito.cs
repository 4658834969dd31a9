using System;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Esta é uma classe que deve ter todos os dados que o MMONLancamentoFinanceiro, que participou de uma entrada ou saída de conta, tem.
    /// Ela é superclasse para suportar a definição de regras externas na criação da contraparte de um lançamento.
    /// </summary>
    [Serializable]
    [JoinAttribute(typeof(MMONLancamentoFinanceiroParaDebitoCredito), "cdContaFinanceiraDestino", JoinType.LeftOuterJoin, typeof(MMONContaFinanceira), "cdContaFinanceira")]
    [JoinAttribute(typeof(MMONLancamentoFinanceiroParaDebitoCredito), "cdContaFinanceiraOrigem", JoinType.LeftOuterJoin, typeof(_MMONContaFinanceira), "cdContaFinanceira")]
    [JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro", JoinType.LeftOuterJoin, typeof(MMONLancamentoFinanceiroDevolucao), "cdLancamentoFinanceiro")]
    [XmlInclude(typeof(MMONLancamentoFinanceiroParaContaFinanceira))]
    [XmlInclude(typeof(MMONLancamentoFinanceiroAlocacaoParaContaFinanceira))]
    public class MMONLancamentoFinanceiroParaDebitoCredito : MMONLancamentoFinanceiroParaConta, IMONLancamentoAgrupamento, IMessage, ICloneable
    {
        #region PROPRIEDADES

        /// <summary>
        /// Int32.MinValue throughout this class means "not filled". Comparisons between two
        /// unfilled codes are equal, so an entry with neither code set counts as its own origin.
        /// </summary>
        private Int32 _cdContaFinanceira = Int32.MinValue;
        /// <summary>
        /// <para>Código da conta financeira.</para>
        /// </summary>
        [NoAutoDataLayerFill()]
        public virtual Int32 cdContaFinanceira
        {
            get { return _cdContaFinanceira; }
            set { _cdContaFinanceira = value; }
        }

        private Int32 _cdContaFinanceiraOrigem = Int32.MinValue;
        /// <summary>
        /// <para>Código da conta finaneira que é origem do registro financeiro.</para>
        /// </summary>
        public Int32 cdContaFinanceiraOrigem
        {
            get { return _cdContaFinanceiraOrigem; }
            set { _cdContaFinanceiraOrigem = value; }
        }

        private Int32 _cdContaFinanceiraDestino = Int32.MinValue;
        /// <summary>
        /// Preencher se e somente se for lançamento de transferência
        /// </summary>
        public Int32 cdContaFinanceiraDestino
        {
            get { return _cdContaFinanceiraDestino; }
            set { _cdContaFinanceiraDestino = value; }
        }

        private string _dsNomeContaFinanceiraDestino;
        /// <summary>
        /// <para>Nome da conta finaneira que é destino do registro financeiro.</para>
        /// </summary>
        [DataReference(typeof(MMONContaFinanceira), "dsNome")]
        public string dsNomeContaFinanceiraDestino
        {
            get { return _dsNomeContaFinanceiraDestino; }
            set { _dsNomeContaFinanceiraDestino = value; }
        }

        private string _dsNomeContaFinanceiraOrigem;
        /// <summary>
        /// <para>Nome da conta financeira que é origem do registro financeiro.</para>
        /// </summary>
        [DataReference(typeof(_MMONContaFinanceira), "dsNome")]
        public string dsNomeContaFinanceiraOrigem
        {
            get { return _dsNomeContaFinanceiraOrigem; }
            set { _dsNomeContaFinanceiraOrigem = value; }
        }

        /// <summary> 
        /// <para>Nome da conta financeira usada para exibição. </para> 
        /// </summary>    
        [NoAutoDataLayerFill()]
        public string dsNomeContaFinanceira
        {
            get 
            {
                // On the origin account the origin name is shown, even if it is null. From any
                // other account the destination name is preferred, then the origin name, and a
                // blank name is skipped.
                if (cdContaFinanceira == cdContaFinanceiraOrigem)
                    return dsNomeContaFinanceiraOrigem;
                else
                {
                    if (!string.IsNullOrWhiteSpace(dsNomeContaFinanceiraDestino))
                        return dsNomeContaFinanceiraDestino;
                    else if (!string.IsNullOrWhiteSpace(dsNomeContaFinanceiraOrigem))
                        return dsNomeContaFinanceiraOrigem;

                    return null;
                }
            }
        }

        private Int32 _cdCliente = Int32.MinValue;
        /// <summary>
        /// <para>Código do cliente do lançamento financeiro.</para>
        ///</summary>
        public Int32 cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }        
        }

        private Int32 _cdProcesso = Int32.MinValue;
        /// <summary>
        /// <para>Código do processo do lançamento financeiro.</para>
        ///</summary>
        public virtual Int32 cdProcesso
        {
            get { return this._cdProcesso; }
            set { this._cdProcesso = value; }
        }

        private Int32 _cdCategoriaLancamento = Int32.MinValue;
        /// <summary>
        /// <para>Código da categoria do lançamento financeiro.</para>
        ///</summary>
        public virtual Int32 cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }       
        }

        private string _nrNumeroLancamento;
        /// <summary>
        /// <para>Número do lançamento financeiro.</para>
        ///</summary>
        public string nrNumeroLancamento
        {
            get { return _nrNumeroLancamento; }
            set { _nrNumeroLancamento = value; }                
        }

        private string _dsObservacao;
        /// <summary>
        /// <para>Descrição da observação de um lançamento financeiro.</para>
        ///</summary>
        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }       
        }

        /// <summary> 
        /// <para>Valor do lançamento financeiro.</para> 
        ///</summary>
        public override decimal vlValorLancamento
        {
            get 
            {
                // A paid version-2 entry shows its net amount once that amount is filled. Example:
                // gross 100 and net 95 give 95. Any other entry gives the gross value.
                if (this.inPago && this.nrVersao == 2 && base.vlValorLiquido != decimal.MinValue)
                {
                    return base.vlValorLiquido;
                }
                return base.vlValorLancamento; 
            }
            set { base.vlValorLancamento = value; }
        }

        private bool _inLancamentoPrevisto;
        /// <summary>
        /// <para> 	Flag que indica se o lançamento é um lançamento de previsão ou não</para>
        ///</summary>
        public bool inLancamentoPrevisto
        {
            get { return _inLancamentoPrevisto; }
            set { _inLancamentoPrevisto = value; }        
        }

      

        /// <summary>
        /// <para>Valor do lançamento financeiro convertido para reais e com sinal determinado pela conta mestra do lançamento.</para>
        ///</summary>
        [NoAutoDataLayerFill()]
        public virtual decimal vlValorLancamentoComSinal
        {
            get
            {
                // Advances and advance refunds take their sign from the value with the refund
                // taken off. Everything else takes its sign from the gross value in reais.
                if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento ||
                    this.nrModalidade == ModalidadeDeLancamentoFinanceiro.DevolucaoAdiantamento
                )
                {
                    return this.vlValorLancamentoComDevolucaoComSinal;
                }
                else
                {
                    // An entry seen from its origin account is money going out, so it is negative.
                    // Example: 100 in reais becomes -100. From any other account it stays +100.
                    if (this.cdContaFinanceiraOrigem == this._cdContaFinanceira)
                    {
                        return (Decimal.MinusOne * this.vlValorLancamentoEmReais);
                    }
                    else
                    {
                        return this.vlValorLancamentoEmReais;
                    }
                }
            }
        }

        /// <summary>
        /// <para>Valor líquido do lançamento financeiro convertido para reais e com sinal determinado pela conta mestra do lançamento.</para>
        ///</summary>
        [NoAutoDataLayerFill()]
        public virtual decimal vlValorLiquidoComSinal
        {
            get
            {
                if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Adiantamento ||
                    this.nrModalidade == ModalidadeDeLancamentoFinanceiro.DevolucaoAdiantamento
                )
                {
                    return vlValorLancamentoComDevolucaoComSinal;
                }
                else
                {
                    // From version 2 on, the adjustment is added before the sign is applied.
                    // Example: net 90 and adjustment 5 give -95 on the origin account and +95
                    // elsewhere. Before version 2 the value is just ±90.
                    if (this.cdContaFinanceiraOrigem == this._cdContaFinanceira)
                    {
                        return (Decimal.MinusOne * ((this.nrVersao >= 2) ? this.vlValorLiquidoEmReais + this.vlValorAjusteNovaVersao : this.vlValorLiquidoEmReais));
                    }
                    else
                    {
                        return this.vlValorLiquidoEmReais + ((this.nrVersao >= 2) ? this.vlValorAjusteNovaVersao : 0);
                    }
                }
            }
        }

        private bool _inPago;
        /// <summary>
        /// <para>Indica se o lançamento financeiro foi liquidado.</para>
        ///</summary>
        public bool inPago
        {
            get { return this._inPago; }
            set { this._inPago = value; }
        }

        private decimal _vlValorDevolucao = decimal.MinValue;
        /// <summary>
        /// <para>Valor da devolução de um lançamento financeiro que represente uma venda.</para>
        ///</summary>
        [DataReference(typeof(MMONLancamentoFinanceiroDevolucao), "vlValorDevolucao")]
        public decimal vlValorDevolucao
        {
            get { return this._vlValorDevolucao; }
            set { this._vlValorDevolucao = value; }
        }

        /// <summary>
        /// Valor do novo saldo menos o valor líquido com sinal do lançamento.
        /// </summary>
        [NoAutoDataLayerFill()]
        public decimal vlSaldoAnterior
        {
            // This undoes the entry on the balance after it. Example: new balance 1000 minus a
            // signed net of -95 gives a previous balance of 1095.
            get { return this.vlNovoSaldo - this.vlValorLiquidoComSinal; }
        }

        /// <summary>
        /// <para>Valor da devolução de um lançamento financeiro que represente uma venda convertido para o estado padrão, onde se for equivalente ao padão.</para>
        ///</summary>
        [NoAutoDataLayerFill()]
        public decimal vlValorDevolucao2
        {
            get
            {
                // Int32.MinValue's decimal counterpart means no refund was loaded through the
                // join, so it counts as zero in the arithmetic below.
                if (this.vlValorDevolucao != decimal.MinValue)
                {
                    return this.vlValorDevolucao;
                }
                else 
                {
                    return Decimal.Zero;
                }
            }
        }

        private decimal _vlValorAjusteNovaVersao;
        /// <summary>
        /// <para>O valor do ajuste caso o lançamento seja pela versão 2.</para>
        ///</summary>
        [NoAutoDataLayerFill()]
        public decimal vlValorAjusteNovaVersao
        {
            get 
            {
                // Below version 2 the stored adjustment is ignored and reads as zero, whatever was
                // assigned.
                if (this.nrVersao < 2)
                {
                    return Decimal.Zero;
                }
                return this._vlValorAjusteNovaVersao; 
            }
            set { this._vlValorAjusteNovaVersao = value; }
        }
        
        /// <summary>
        /// <para>Indica se o lançamento tem valor líquido e é da versão 1.</para>
        ///</summary>
        [NoAutoDataLayerFill()]
        public bool hasValorLiquidoEVersaoUm
        {
            get
            {
                // This is true only when a net value is filled and the version is 1 or lower,
                // including 0 and negative versions.
                return this.vlValorLiquido != decimal.MinValue && this.nrVersao <= 1;
            }
        }

        private Decimal _vlValorExibicaoGridPorVersao = decimal.MinValue;

        [NoAutoDataLayerFill()]
        public decimal vlValorExibicaoGridPorVersao
        {
            get
            {
                // For version 1 or lower, the signed gross value is used only when the signed net
                // value comes out as decimal.MinValue. From version 2 on, the net value is always
                // shown.
                if (this.nrVersao <= 1)
                {
                    if (this.vlValorLiquidoComSinal != decimal.MinValue)
                        return this.vlValorLiquidoComSinal;
                    else
                        return this.vlValorLancamentoComSinal;
                }
                else
                {
                    return this.vlValorLiquidoComSinal;
                }
            }
        }

        /// <summary>
        /// <para>Valor do lançamento financeiro com o valor da dev2 abatido (com sinal)</para>
        ///</summary>
        [NoAutoDataLayerFill()]
        public decimal vlValorLancamentoComDevolucaoComSinal
        {
            get
			{
                // The refund is taken off before the sign is applied. Example: gross 100 and
                // refund 30 give -70 on the origin account and +70 elsewhere. An unloaded refund
                // counts as 0.
                return (this.cdContaFinanceiraOrigem == this._cdContaFinanceira) ? decimal.MinusOne * (this.vlValorLancamentoEmReais - this.vlValorDevolucao2) : (this.vlValorLancamentoEmReais - this.vlValorDevolucao2);
			}
		}

		/// <summary>
		/// Grupo em caso de agrupamento do lançamento
		/// </summary>
        [NoAutoDataLayerFill()]
		public MMONLancamentoFinanceiroParaDebitoCredito[] Grupo { get; set; }


        private string _dsCategoriaSubcategoria;

        /// <summary>
        /// Categoria/Subcategoria do lançamento financeiro na conta financeira.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsCategoriaSubcategoria
        {
            get { return _dsCategoriaSubcategoria; }
            set { _dsCategoriaSubcategoria = value; }
        }

		/// <summary>
        /// Nome da categoria para exibição em grids.
        /// </summary>
        [NoAutoDataLayerFill()]
        public virtual string dsNomeCategoriaAjustado
        {
            get
            {
                // Only transfers get a label here. The destination is checked first, so a transfer
                // with both accounts filled reads "para". Every other entry gets an empty string.
                if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
                {
                    if (this.cdContaFinanceiraDestino != int.MinValue)
                        return "Transferência para: " + this.dsNomeContaFinanceiraDestino;
                    else if (this.cdContaFinanceiraOrigem != int.MinValue)
                        return "Transferência de: " + this.dsNomeContaFinanceiraOrigem;
                }

                return "";
            }
        }
        #endregion PROPRIEDADES

        #region ICloneable Members

        public object Clone()
        {
            // This is a shallow copy. Arrays such as Grupo are shared between the original and the
            // clone, so changing an element changes both.
            return this.MemberwiseClone();
        }

        #endregion ICloneable Members
    }
}
