/*
 * Represents one occurrence of a recurring financial entry as it is being edited, together with an
 * optional group of split entries and a list of withheld taxes. Two Join attributes left-join to
 * MArea on cdArea and to MProcesso on cdProcesso, and DataReference properties carry text from
 * those tables. ObtemExcecao turns the current occurrence into an exception record for its series.
 * isExcecao checks whether the occurrence's series number already has one. When the occurrence is
 * the head of a split, Grupo stores the parts and computes each part's share of this entry's
 * amount. AtualizaAgrupamento pushes shared fields down to the parts. RemoverRateiosZerados and
 * RemoverValoresLiquidos tidy the parts before they are used.
 */
namespace TORMETO.LawOffice.Messages
{
	#region Usings	
	using System;
	using System.Collections;
	using System.Data.SqlClient;
	
	using TORMETO.Framework;
	using TORMETO.Framework.Windows.Forms;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
	#endregion

	[Serializable()]
	[Join( typeof( MMONLancamentoFinanceiro ), "cdArea", TORMETO.Framework.Data.JoinType.LeftJoin,   typeof( MArea ), "cdArea" )]
	[Join( typeof( MMONLancamentoFinanceiro ), "cdProcesso", TORMETO.Framework.Data.JoinType.LeftJoin, typeof( MProcesso ), "cdProcesso" )]
	public class MMONLancamentoEdicaoOcorrencia : MMONLancamentoRecorrenteSimples
	{
		#region Atributos

        private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
        private int _cdCategoriaLancamento = int.MinValue;
		private int _cdContaFinanceiraOrigem = int.MinValue;
		private int _cdContaFinanceiraDestino = int.MinValue;
		private int _cdCliente = int.MinValue;
		private int _cdProcesso = int.MinValue;
		private int _cdArea = int.MinValue;
        private int _cdAprovador = int.MinValue;
        private int _cdRegraAprovacao = int.MinValue;

		private bool _inCobrarDoCliente = false;		
		private string _dsArea = null;
		private string _nrInterno = null;
		private string _dsNumeroExterno = null;
		private string _dsNomeRito = null;		
		private MMONLancamentoEdicaoOcorrencia[] _Grupo = null;
		private decimal _nrPorcentagem = 0;
		private MMONLancamentoFinanceiroImposto[] _impostos = null;

		#endregion

		#region Propriedades

        /// <summary>
        /// Builds an exception record from this occurrence's current amount, date, key, group,
        /// series number, category, payment form and net value. The payment-registered flag is
        /// always false. The excluded flag is true exactly when cdAprovador holds a value other
        /// than int.MinValue.
        /// </summary>
        public MMONExcecaoLancamentoRecorrente ObtemExcecao()
        {
            MMONExcecaoLancamentoRecorrente excecao = new MMONExcecaoLancamentoRecorrente();

            excecao.inExcluido = cdAprovador == int.MinValue ? false : true;

            excecao.vlSerie = this.vlValorLancamento;
            excecao.dtSerie = this.dtLancamento;

            excecao.cdLancamentoFinanceiro = this.cdLancamentoFinanceiro;
            excecao.cdAgrupamento = this.cdAgrupamento;
            excecao.nrSerie = this.nrSerie;
            excecao.inPagamentoRegistrado = false;
            excecao.cdCategoriaLancamento = this.cdCategoriaLancamento;
            excecao.nrFormaPagamento = this.nrFormaPagamento;

            excecao.vlLiquidoSerie = vlValorLiquido;
            return excecao;
        }
        /// <summary>
        /// A linear scan of Excecoes, the exception list this type inherits. It returns true as
        /// soon as any exception carries the same nrSerie, and false when the list is null, empty
        /// or has no match.
        /// </summary>
        public bool isExcecao()
        {
            if (Excecoes != null && Excecoes.Length > 0)
            {
                foreach (MMONExcecaoLancamentoRecorrente excecao in Excecoes)
                {
                    if (this.nrSerie == excecao.nrSerie)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Copies category, source and target accounts, date, payment form and version from this
        /// occurrence onto every part in the group. Amounts, net values and links are not copied.
        /// The method does nothing when no group is set, so call it after Grupo is assigned and
        /// after the head's fields are final.
        /// </summary>
        public void AtualizaAgrupamento()
        {
            if (_Grupo == null)
                return;            

            foreach (MMONLancamentoEdicaoOcorrencia edic in _Grupo)
            {
                edic.cdCategoriaLancamento = this.cdCategoriaLancamento;
                edic.cdContaFinanceiraOrigem = this.cdContaFinanceiraOrigem;
                edic.cdContaFinanceiraDestino = this.cdContaFinanceiraDestino;
                edic.dtLancamento = this.dtLancamento;
                edic.nrFormaPagamento = this.nrFormaPagamento;
                edic.nrVersao = this.nrVersao;
            }
        }
        
		
		public int cdCategoriaLancamento
		{
			get { return _cdCategoriaLancamento; }
			set { _cdCategoriaLancamento = value; }
		}

        public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
        {
            get { return _nrFormaPagamento; }
            set { _nrFormaPagamento = value; }
        }

        public int cdAprovador
        {
            get { return _cdAprovador; }
            set { _cdAprovador = value; }
        }
        public int cdRegraAprovacao
        {
            get { return _cdRegraAprovacao; }
            set { _cdRegraAprovacao = value; }
        }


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

		public int cdCliente
		{
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		public int cdProcesso
		{
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}

		public int cdArea
		{
			get { return _cdArea; }
			set { _cdArea = value; }
		}

		public bool inCobrarDoCliente
		{
			get { return _inCobrarDoCliente; }
			set { _inCobrarDoCliente = value; }
		}
		

		[DataReference( typeof( MArea ), "dsNome" )]			
		public string dsArea
		{
			get { return _dsArea; }
			set { _dsArea = value; }
		}

		[DataReference( typeof( MProcesso ), "nrInterno" )]			
		public string nrInterno
		{
			get { return _nrInterno; }
			set { _nrInterno = value; }
		}

		[DataReference( typeof( MProcesso ), "dsNumeroExterno" )]			
		public string dsNumeroExterno
		{
			get { return _dsNumeroExterno; }
			set { _dsNumeroExterno = value; }
		}

		[DataReference( typeof( MProcesso ), "dsNomeRito" )]			
		public string dsNomeRito
		{
			get 
			{
				// Falls back to the fixed text "Rito não definido" whenever no procedure name has
				// been loaded. Callers therefore never receive null from this getter.
				string ret = "Rito não definido";

				if( _dsNomeRito != null )
					ret = _dsNomeRito;

				return ret; 
			}

			set { _dsNomeRito = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsTitulodsNumeroExterno
		{
			// Concatenates the internal number, the procedure name and the external number. For
			// example, nrInterno "123", no procedure name and dsNumeroExterno "A-9" give "123 -
			// Rito não definido  A-9", with two spaces before the external number. A null number
			// adds nothing to the result.
			get { return this.nrInterno + " - " + this.dsNomeRito + "  " + this.dsNumeroExterno; } 
		}

        [NoAutoDataLayerFill()]
        public int cdContaFinanceira
        {
            // Returns the source account when one is set. Otherwise it returns the target account,
            // which may itself be int.MinValue.
            get
            {
                if ( cdContaFinanceiraOrigem != int.MinValue)
                    return cdContaFinanceiraOrigem;

                return cdContaFinanceiraDestino;
            }
            // Overwrites whichever account is already set, preferring the source account. When
            // both accounts are int.MinValue the assigned value is discarded, so a new account
            // cannot be chosen through this property.
            set
            {
                if (cdContaFinanceiraOrigem != int.MinValue)
                    cdContaFinanceiraOrigem = value;
                else if (cdContaFinanceiraDestino != int.MinValue)
                    cdContaFinanceiraDestino = value;
            }
        }
		

		[NoAutoDataLayerFill()]
		public MMONLancamentoEdicaoOcorrencia[] Grupo
		{
			get { return _Grupo; }
			// The percentages are computed once, at assignment, from this head entry's
			// vlValorLancamento. So set that amount first, and note that later changes to either
			// side are not reflected. The array must not be null, and the head amount must be
			// nonzero, or the decimal division throws. Example: a head of 200 and a part of 50
			// give the part 50 / 200 * 100 = 25.
			set 
			{ 
				_Grupo = value; 

				// Calcula a porcentagem de cada item de agrupamento do total
				foreach( MMONLancamentoEdicaoOcorrencia edic in _Grupo )
				{
					edic.nrPorcentagem = ( edic.vlValorLancamento / this.vlValorLancamento ) * 100;
				}
			}
		}

		[NoAutoDataLayerFill()]
		public decimal nrPorcentagem
		{
			get { return _nrPorcentagem; }
			set { _nrPorcentagem = value; }
		}

		[NoAutoDataLayerFill()]
		public MMONLancamentoFinanceiroImposto[] Impostos
		{
			get { return _impostos; }
			set { _impostos = value; }
		}

		/// <summary>
		/// Keeps only the parts whose amount is not exactly zero. It writes the field directly, so
		/// the Grupo setter does not run and the remaining parts keep their earlier percentages. A
		/// null group comes out as an empty array rather than null.
		/// </summary>
		public void RemoverRateiosZerados()
		{
			ArrayList items = new ArrayList();

			if( _Grupo != null )
			{
				foreach( MMONLancamentoEdicaoOcorrencia edic in _Grupo )
				{
					if( edic.vlValorLancamento != (decimal)0 )
						items.Add( edic );
				}
			}

			_Grupo = (MMONLancamentoEdicaoOcorrencia[])items.ToArray( typeof( MMONLancamentoEdicaoOcorrencia ) );
		}

		/// <summary>
		/// Resets every part's net value to the Decimal.MinValue unset marker. A null group is left
		/// untouched.
		/// </summary>
		public void RemoverValoresLiquidos()
		{
			if( _Grupo != null )
			{
				foreach( MMONLancamentoEdicaoOcorrencia edic in _Grupo )
				{
					edic.vlValorLiquido = Decimal.MinValue;
				}
			}
		}

		#endregion
	}
}
