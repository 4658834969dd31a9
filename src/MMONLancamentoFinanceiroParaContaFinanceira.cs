/*
 * Holds one financial entry as seen from a single financial account, extending the debit/credit
 * entry with the category name, the parent category name and the release-request observation,
 * which the Join and DataReference attributes map from the category table (joined twice, once
 * under an alias for the parent) and from the release table. The read-only properties build
 * display text from these values and from inherited fields. Setting cdContaFinanceira also
 * rewrites every entry in Grupo. The nested comparers sort lists of these entries.
 */
using System ;
using System.Collections ;
using System.Collections.Generic ;
using TORMETO.Framework.Data ;
using TORMETO.Framework ;
using TORMETO.Framework.Data.AutoDataLayer ;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes ;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages {

	/// <summary>
	/// Lançamentos Financeiros
	/// </summary>
	[Serializable()]
	[Join(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.LeftOuterJoin, typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
	[Join(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", JoinType.LeftOuterJoin, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [Join(typeof(MMONLancamentoFinanceiroParaContaFinanceira), "cdLiberacaoSolicitacao", JoinType.LeftOuterJoin, typeof(MCXALiberacaoSolicitacaoBase), "cdLiberacaoSolicitacao")]
    [XmlInclude(typeof(MMONLancamentoFinanceiroParaContaFinanceiraRecorrente))]
    public class  MMONLancamentoFinanceiroParaContaFinanceira : MMONLancamentoFinanceiroParaDebitoCredito 
	{	
		/// <summary>
		/// Both stay null when no category row was joined; dsNomeCategoriaAjustado relies on that
		/// null to choose its fallback.
		/// </summary>
		private string _dsCategoriaLancamento;
		private string _dsCategoriaLancamentoPai;

		/// <summary>
		/// <para>Descrição da Categoria de Lançamento</para>
		///</summary>
		[DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
		public string dsCategoriaLancamento
		{
			get{return this._dsCategoriaLancamento;}
			set{this._dsCategoriaLancamento = value;}
		}		
		
		/// <summary>
		/// <para>Descrição da categoria de lançamento pai</para>
		///</summary>
		[DataReference(typeof(_MMONCategoriaLancamento2), "dsNome")]
		public string dsCategoriaLancamentoPai
		{
			get{return this._dsCategoriaLancamentoPai;}
			set{this._dsCategoriaLancamentoPai = value;}
		}		

        /// <summary>
        /// Int32.MinValue marks "no release request"; callers compare against it instead of zero.
        /// </summary>
        private Int32 _cdLiberacaoSolicitacao = Int32.MinValue;
        /// <summary>
        /// <para>Código da liberação de solicitação.</para>
        ///</summary>
        [DataReference("cdLiberacao")]
        public Int32 cdLiberacaoSolicitacao
        {
            get { return this._cdLiberacaoSolicitacao; }
            set { this._cdLiberacaoSolicitacao = value; }
        }

        private string _dsObservacaoLiberacao;
        /// <summary>
        /// <para>Descrição da observação da liberação de solicitação.</para>
        ///</summary>
        [DataReference(typeof(MCXALiberacaoSolicitacaoBase), "dsObservacao")]
        public string dsObservacaoLiberacao
        {
            get { return _dsObservacaoLiberacao; }
            set { _dsObservacaoLiberacao = value; }
        }

        /// <summary>
		/// <para>Descrição completa das observações dos lançamentos sendo a concatenação da propriedade dsObservacao com dsObservacaoLiberacao.</para>
		///</summary>
		[NoAutoDataLayerFill()]
		public string dsObservacaoCompleta
		{
			get
            {
                // The release observation is appended only when it has text, after two line
                // breaks, so "A" and "B" give "A\n\nB"; a null dsObservacao concatenates as empty,
                // giving "\n\nB".
                if (_dsObservacaoLiberacao != null && _dsObservacaoLiberacao != "")
                    return this.dsObservacao + "\n\n" + _dsObservacaoLiberacao;
                else
                    return this.dsObservacao;
            }				
        }

        /// <summary>
        /// <para>Código da conta financeira.</para>
        /// </summary>
        [NoAutoDataLayerFill()]
        public override Int32 cdContaFinanceira
        {
            get { return base.cdContaFinanceira; }
            set { 
                // The base value is stored first, then copied to each grouped entry; a member that
                // is itself this type passes it on to its own Grupo. A null Grupo is skipped.
                base.cdContaFinanceira = value;
                if (this.Grupo != null)
                    foreach (MMONLancamentoFinanceiroParaDebitoCredito g in this.Grupo)
                        g.cdContaFinanceira = value;
            }
        }

		/// <summary>
		/// <para>Nome da categoria para exibição em grids.</para>
		///</summary>
		[NoAutoDataLayerFill()]
		public override string dsNomeCategoriaAjustado
		{
			get
			{
				// A transfer names the destination account before the origin; when neither is set
				// it falls through to the category text, where the base property would return ""
				// instead.
				if( this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia )
				{
					if( this.cdContaFinanceiraDestino != Int32.MinValue )
						return "Transferência para: " + this.dsNomeContaFinanceiraDestino;
					else if( this.cdContaFinanceiraOrigem != Int32.MinValue )
						return "Transferência de: " + this.dsNomeContaFinanceiraOrigem;
				}

				// With both names set the result is "Pai : Filho", for example "Despesas :
				// Aluguel"; a parent without a child name is ignored, and with no category the
				// precomputed dsCategoriaSubcategoria is used.
				if( this.dsCategoriaLancamento != null )
				{
					if( this.dsCategoriaLancamentoPai != null )
					{
						return this.dsCategoriaLancamentoPai + " : " + this.dsCategoriaLancamento;
					}
					return this.dsCategoriaLancamento;
				}
                return this.dsCategoriaSubcategoria;
			}
		}

        /// <summary>
        /// Marked NoAutoDataLayerFill and not set anywhere in this class.
        /// </summary>
        [NoAutoDataLayerFill()]
        public eSituacaoFluxoDeCaixa nrSituacaoFluxoDeCaixa
        {
            get;
            set;
        }
		

        #region CONSTRUTORES

        public MMONLancamentoFinanceiroParaContaFinanceira() { }
	    #endregion CONSTRUTORES

        /// <summary>
        /// Orders by entry date, then by entry code, so entries on the same date always come out in
        /// a fixed order.
        /// </summary>
        public class SortAscBy_DataLancamento : IComparer<MMONLancamentoFinanceiroParaContaFinanceira>
        {
            public int Compare(MMONLancamentoFinanceiroParaContaFinanceira x, MMONLancamentoFinanceiroParaContaFinanceira y)
            {
                Int32 nr = x.dtLancamento.CompareTo(y.dtLancamento);
                return (nr != 0) ? nr :
                    x.cdLancamentoFinanceiro.CompareTo(y.cdLancamentoFinanceiro);
            }
        }

        /// <summary>
        /// Non-generic comparer for ArrayList-style sorting; both arguments are cast, so any other
        /// type throws InvalidCastException, and only the record inclusion date is compared.
        /// </summary>
        public class SortAscBy_Data : IComparer
        {

            #region IComparer Members

            public int Compare(object x, object y)
            {
                return ((MMONLancamentoFinanceiroParaContaFinanceira)x).dtInclusaoRegistro.CompareTo(((MMONLancamentoFinanceiroParaContaFinanceira)y).dtInclusaoRegistro);
            }

            #endregion
        }
	}
}
