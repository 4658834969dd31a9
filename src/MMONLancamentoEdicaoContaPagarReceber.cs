/*
 * Holds the editing data for an entry with recurrence settings, Excecoes, Impostos,
 * AlocacoesCentroCusto and a group of split members in Grupo. The class-level left outer joins to
 * MMONFontePagRec, _MCliente, MFuncionario and MArea supply the dsNome values that the
 * DataReference properties expose. Computed properties pick the first filled code or name among
 * client, employee and other source. AtualizaAgrupamento copies the header's shared fields to the
 * members, while ZerarAprovador, RemoverRateiosZerados and RemoverValoresLiquidos reset or prune
 * them. Int32.MinValue marks unset integer codes, and the getters test against it.
 */
using System;
using System.Xml.Serialization;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data.AutoDataLayer;
using System.Linq;
using System.Collections;
using TORMETO.LawOffice.Messages.Modulo.FIN;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[XmlInclude(typeof(MMONLancamentoFinanceiroImposto))]
    [XmlInclude(typeof(MFINLancamentoFinanceiroEdicao))]
	[Join(
		typeof(MMONLancamentoFinanceiro), "cdFontePagRecOutros",
		JoinType.LeftOuterJoin,
		typeof(MMONFontePagRec), "cdFontePagRec")]
	[Join(
		typeof(MMONLancamentoFinanceiro), "cdFontePagRecCliente",
		JoinType.LeftOuterJoin,
		typeof(_MCliente), "cdCliente")]
	[Join(
		typeof(MMONLancamentoFinanceiro), "cdFontePagRecFuncionario",
		JoinType.LeftOuterJoin,
		typeof(MFuncionario), "cdFuncionario")]
	[Join(
		typeof(MMONLancamentoFinanceiro), "cdArea",
		JoinType.LeftOuterJoin,
		typeof(MArea), "cdArea")]
	public class MMONLancamentoEdicaoContaPagarReceber : MMONLancamentoEdicaoComVinculo, IMONLancamentoRecorrente, ICloneable
	{
		/// <summary>
		/// Origin and destination accounts are stored apart; cdContaFinanceira reads and writes
		/// them as one value.
		/// </summary>
		private int _cdContaFinanceiraDestino = Int32.MinValue;
		private int _cdContaFinanceiraOrigem = Int32.MinValue;
		private string _dsNomeFontePagRecCliente;
		private string _dsNomeFontePagRecFuncionario;
		private string _dsNomeFontePagRecOutros;
		private string _dsArea;
		private int _cdFontePagRecOutros = Int32.MinValue;
		private int _cdFontePagRecCliente = Int32.MinValue;
		private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
		private AprovacaoSerieLancamentos _nrAprovacaoSerie = AprovacaoSerieLancamentos.None;
		private FrequenciaLancamento _nrFrequencia = FrequenciaLancamento.None;
		private string _dsObservacao;
		private int _cdFontePagRecFuncionario = Int32.MinValue;
		private int _nrSerieAtual = Int32.MinValue;
		private int _nrSerieMax = Int32.MinValue;
		private int _cdFechamentoCliente = Int32.MinValue;
		private int _cdAprovador = Int32.MinValue;
		private int _cdRegraAprovacao = Int32.MinValue;
		private string _nrNumeroLancamento;
        private MMONLancamentoEdicaoContaPagarReceber[] _Grupo;
		private MMONExcecaoLancamentoRecorrente[] _Excecoes;
		private string _nrNossoNumeroBoleto;
		private bool _inBoletoEmitido;
		private int _cdParametrizacaoBoleto = Int32.MinValue;
		private MMONLancamentoFinanceiroImposto[] _impostos;
        private int _nrNumeroParcela = Int32.MinValue;
        private int _cdLancamento = Int32.MinValue;
        private int _cdVoucherPagamento = Int32.MinValue;
        private int _nrSerie = Int32.MinValue;
        private TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao[] _AlocacoesCentroCusto;
        private int[] _nrSeriesFiltrados;
        private Boolean _nrSeriesFiltradosDevemSumir;

        [NoAutoDataLayerFill]
        public int[] nrSeriesFiltrados { get { return _nrSeriesFiltrados; } }

        [NoAutoDataLayerFill]
        public Boolean nrSeriesFiltradosDevemSumir { get { return _nrSeriesFiltradosDevemSumir; } }

        /// <summary>
        /// Resets cdAprovador and cdRegraAprovacao to Int32.MinValue on the header and on each
        /// group member; with a null group only the header is reset.
        /// </summary>
        public void ZerarAprovador()
        {
            this.cdAprovador = Int32.MinValue;
            this.cdRegraAprovacao = Int32.MinValue;
            if (this._Grupo != null)
            {
                foreach (MMONLancamentoEdicaoContaPagarReceber lancamento in this._Grupo)
                {
                    lancamento.cdAprovador = Int32.MinValue;
                    lancamento.cdRegraAprovacao = Int32.MinValue;
                }
            }
        }

        /// <summary>
        /// Keeps only the members whose vlValorLancamento is nonzero, in their original order, so
        /// values 300, 0 and 200 leave two members. The field is written directly, bypassing the
        /// Grupo setter, so percentages are not recomputed. When no group exists, the result is an
        /// empty array rather than null.
        /// </summary>
        public void RemoverRateiosZerados()
        {
            ArrayList listaRateios = new ArrayList();
            if (this._Grupo != null)
            {
                foreach (MMONLancamentoEdicaoContaPagarReceber lancamento in this._Grupo)
                {
                    if (lancamento.vlValorLancamento != 0)
                    {
                        listaRateios.Add(lancamento);
                    }
                }
            }
            this._Grupo = (MMONLancamentoEdicaoContaPagarReceber[])listaRateios.ToArray(typeof(MMONLancamentoEdicaoContaPagarReceber));
        }

		/// <summary>
		/// Marks each member's net value as unset with Decimal.MinValue, the default used for unset
		/// decimals. The header's own net value is not touched.
		/// </summary>
		public void RemoverValoresLiquidos()
		{
			if(this._Grupo != null)
			{
				foreach(MMONLancamentoEdicaoContaPagarReceber lancamento in this._Grupo)
				{
					lancamento.vlValorLiquido = Decimal.MinValue;
				}
			}
		}

		/// <summary>
		/// Copies the header's category, accounts, date, payment form, modality, recurrence, source
		/// codes, observation, currency, invoice and version fields onto every member. After the
		/// call, members differ only in fields not copied here, such as their value. Returns at
		/// once when there is no group; call it after changing the header.
		/// </summary>
		public void AtualizaAgrupamento()
		{
			if(_Grupo == null)
			{
				return;
			}
			foreach (MMONLancamentoEdicaoContaPagarReceber lancamento in this._Grupo)
			{
				lancamento.cdCategoriaLancamento = this.cdCategoriaLancamento;
				lancamento.cdContaFinanceiraDestino = this.cdContaFinanceiraDestino;
				lancamento.cdContaFinanceiraOrigem = this.cdContaFinanceiraOrigem;
				lancamento.dtLancamento = this.dtLancamento;
				lancamento.nrFormaPagamento = this.nrFormaPagamento;
				lancamento.nrModalidade = this.nrModalidade;
				lancamento.nrSerieMax = this.nrSerieMax;
                lancamento.nrFrequencia = this.nrFrequencia;
				lancamento.inLancamentoPrevisto = this.inLancamentoPrevisto;
                lancamento.nrNumeroLancamento = this.nrNumeroLancamento;
				lancamento.cdFontePagRecCliente = this.cdFontePagRecCliente;
				lancamento.cdFontePagRecFuncionario = this.cdFontePagRecFuncionario;
				lancamento.cdFontePagRecOutros = this.cdFontePagRecOutros;
				lancamento.dsObservacao = this.dsObservacao;
                lancamento.nrMoeda = this.nrMoeda;
				
				lancamento.dtEmissao = this.dtEmissao;
				lancamento.nrNotaFiscal = this.nrNotaFiscal;
				lancamento.nrVersao = this.nrVersao;

				// Boleto data survives only for Boleto payment; any other form resets member
				// boleto fields to null, false and Int32.MinValue.
				if (nrFormaPagamento != TORMETO.LawOffice.Messages.FormaDePagamentoLancamentoFinanceiro.Boleto)
				{
					lancamento.nrNossoNumeroBoleto = null;
					lancamento.inBoletoEmitido = false;
					lancamento.nrNumeroParcela = Int32.MinValue;
					lancamento.cdParametrizacaoBoleto = Int32.MinValue;
				}
			}
		}

		public int cdContaFinanceiraDestino
		{
			get { return _cdContaFinanceiraDestino; }
			set { _cdContaFinanceiraDestino = value; }
		}

		public int cdContaFinanceiraOrigem
		{
			get { return _cdContaFinanceiraOrigem; }
            set { _cdContaFinanceiraOrigem = value; }
		}

        [NoAutoDataLayerFill]
        public TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao[] AlocacoesCentroCusto
        {
            get { return _AlocacoesCentroCusto; }
            set { _AlocacoesCentroCusto = value; }
        }

		/// <summary>
		/// Reads the destination account first and falls back to the origin, returning
		/// Int32.MinValue when neither is set; writes are routed by modality.
		/// </summary>
		[NoAutoDataLayerFill]
		public int cdContaFinanceira
		{
			get
			{
				if (this._cdContaFinanceiraDestino != Int32.MinValue)
				{
					return _cdContaFinanceiraDestino;
				}
				if (this._cdContaFinanceiraOrigem != Int32.MinValue)
				{
					return _cdContaFinanceiraOrigem;
				}
				return Int32.MinValue;
			}
			set
			{
				// ContasAPagar writes the origin and ContasAReceber the destination; any other
				// modality ignores the value, so nrModalidade must be set before this property.
				// For example, under ContasAReceber, setting 7 makes the getter return 7 from the
				// destination.
				if (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAPagar)
				{
					_cdContaFinanceiraOrigem = value;
				}
				else if (nrModalidade == ModalidadeDeLancamentoFinanceiro.ContasAReceber)
				{
					_cdContaFinanceiraDestino = value;
				}
				
			}
		}
		
		public int cdFontePagRecOutros
		{
			get{ return _cdFontePagRecOutros; }
			set{ _cdFontePagRecOutros = value; }
		}

		public int cdFontePagRecCliente
		{
			get { return _cdFontePagRecCliente; }
			set { _cdFontePagRecCliente = value; }
		}

		public int cdFontePagRecFuncionario
		{
			get { return _cdFontePagRecFuncionario; }
			set { _cdFontePagRecFuncionario = value; }
		}

		/// <summary>
		/// The Join on cdFontePagRecOutros to MMONFontePagRec supplies this dsNome; the client,
		/// employee and area names below come from their own joins the same way.
		/// </summary>
		[DataReference(typeof(MMONFontePagRec), "dsNome")]
		public string dsNomeFontePagRecOutros
		{
			get { return _dsNomeFontePagRecOutros; }
			set { _dsNomeFontePagRecOutros = value; }
		}

		[DataReference(typeof(_MCliente), "dsNome")]
		public string dsNomeFontePagRecCliente
		{
			get { return _dsNomeFontePagRecCliente; }
			set { _dsNomeFontePagRecCliente = value; }
		}

		[DataReference(typeof(MFuncionario), "dsNome")]
		public string dsNomeFontePagRecFuncionario
		{
			get { return _dsNomeFontePagRecFuncionario; }
			set { _dsNomeFontePagRecFuncionario = value; }
		}

		[DataReference(typeof(MArea), "dsNome")]
		public string dsArea
		{
			get { return _dsArea; }
			set { _dsArea = value; }
		}

		// Devido aos tres campos acima, esse atributo precisa ser NoAutoDataFill, pois se fosse datareference, não iria resolver, e se não pusermos ele irá tentar
		//  preencher ele na mao e dar pau, pois nao tem o join com a tmonlancamentofinanceiro na query.
		//  Lembrar que o NoAutoDataFill impede que o método FillMessageFromReader - FindFirstRecord - FindDataInReader procure pelo campo;
		[NoAutoDataLayerFill]
		public string dsNomeFontePagRec
		{
			get
			{
				// Checks the client name first, then the employee, then the other source. Names
				// that are empty or only whitespace are skipped, and null results when all three
				// are blank.
				if((dsNomeFontePagRecCliente != null) && (dsNomeFontePagRecCliente.Trim() != ""))
				{
					return _dsNomeFontePagRecCliente;
				}
				if((dsNomeFontePagRecFuncionario != null) && (dsNomeFontePagRecFuncionario.Trim() != ""))
				{
					return _dsNomeFontePagRecFuncionario;
				}
				if((dsNomeFontePagRecOutros != null) && (dsNomeFontePagRecOutros.Trim() != ""))
				{
					return _dsNomeFontePagRecOutros;
				}
				return null;
			}
		}

		public int cdAprovador
		{
			get { return _cdAprovador; }
			set { _cdAprovador = value; }
		}

		public int cdRegraAprovacao
		{
			get { return _cdRegraAprovacao; }
			set { _cdRegraAprovacao = value;}
		}

        public string nrNumeroLancamento
        {
            get { return _nrNumeroLancamento; }
            set { _nrNumeroLancamento = value; }
        }

		[NoAutoDataLayerFill]
		public int cdFontePagRec
		{
			get
			{
				// Uses the same precedence as dsNomeFontePagRec: client, then employee, then
				// other, with Int32.MinValue when none is set.
				if(this._cdFontePagRecCliente != Int32.MinValue)
				{
					return _cdFontePagRecCliente;
				}
				if(this._cdFontePagRecFuncionario != Int32.MinValue)
				{
					return _cdFontePagRecFuncionario;
				}
				if(this._cdFontePagRecOutros != Int32.MinValue)
				{
					return _cdFontePagRecOutros;
				}
				return Int32.MinValue;
			}
		}

		public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
		{
			get{return _nrFormaPagamento;}
			set{_nrFormaPagamento = value;}
		}

		public AprovacaoSerieLancamentos nrAprovacaoSerie
		{
			get { return _nrAprovacaoSerie; }
			set { _nrAprovacaoSerie = value; }
		}

		public FrequenciaLancamento nrFrequencia
		{
			get{return _nrFrequencia;}
			set{_nrFrequencia = value;}
		}

		public int nrSerieMax
		{
			get{return _nrSerieMax;}
			set{_nrSerieMax = value;}
		}

		public string dsObservacao
		{
			get{return _dsObservacao;}
			set{_dsObservacao = value;}
		}

		public int cdFechamentoCliente
		{
			get { return _cdFechamentoCliente; }
			set { _cdFechamentoCliente = value; }
		}

		public string nrNossoNumeroBoleto
		{
			get { return _nrNossoNumeroBoleto; }
			set { _nrNossoNumeroBoleto = value; }
		}

		public bool inBoletoEmitido
		{
			get { return _inBoletoEmitido; }
			set { _inBoletoEmitido = value; }
		}

		public int cdParametrizacaoBoleto
		{
			get { return _cdParametrizacaoBoleto; }
			set { _cdParametrizacaoBoleto = value; }
		}

		public int nrNumeroParcela
		{
			get { return _nrNumeroParcela; }
			set { _nrNumeroParcela = value; }
		}

        [NoAutoDataLayerFill]
        public int nrSerie
        {
            get { return _nrSerie; }
            set { _nrSerie = value; }
        }

        public int cdLancamento
        {
            get { return _cdLancamento; }
            set { _cdLancamento = value; }
        }

        public int cdVoucherPagamento
        {
            get { return _cdVoucherPagamento; }
            set { _cdVoucherPagamento = value; }
        }

		[NoAutoDataLayerFill]
		public int nrSerieAtual
		{
			get
			{
				// A stored value is used only when positive. A zero, negative or unset value sends
				// this object to MMONLancamentoFinanceiroHelper.DeterminaSerieAtual, and whatever
				// _nrSerieAtual holds afterwards is returned. The lookup therefore repeats on each
				// read until a positive value is stored.
				if ((_nrSerieAtual != Int32.MinValue) && (this._nrSerieAtual > 0))
				{
					return _nrSerieAtual;
				}
                MMONLancamentoFinanceiroHelper.DeterminaSerieAtual(this);
				return _nrSerieAtual;
			}
			set
			{
				_nrSerieAtual = value;
			}
		}

		[NoAutoDataLayerFill]
		public MMONExcecaoLancamentoRecorrente[] Excecoes
		{
			get { return this._Excecoes; }
			set { this._Excecoes = value; }
		}

		[NoAutoDataLayerFill]
		public virtual MMONLancamentoEdicaoContaPagarReceber[] Grupo
		{
			get { return this._Grupo; }
			set
			{
				this._Grupo = value;
				// Unlike MMONLancamentoEdicaoAdiantamentoHonorarios.Grupo, only members with a
				// positive value and no positive percentage get one computed, so percentages
				// already set are kept. A header of 800 and a member of 200 with percentage 0 give
				// 25. A zero header skips the whole loop.
				if ((this._Grupo != null) && (this.vlValorLancamento != 0))
				{
					foreach (MMONLancamentoEdicaoContaPagarReceber lancamento in this._Grupo)
					{
						if ((lancamento.vlValorLancamento > 0) && (lancamento.nrPorcentagem <= 0))
						{
							lancamento.nrPorcentagem = (lancamento.vlValorLancamento / this.vlValorLancamento) * 100;
						}
					}
				}
			}
		}

		[NoAutoDataLayerFill]
		public MMONLancamentoFinanceiroImposto[] Impostos
		{
			get { return _impostos; }
			set { _impostos = value; }
		}

		/// <summary>
		/// Returns the first exception whose nrSerie matches, or null when there are no exceptions
		/// or none matches; later duplicates are ignored.
		/// </summary>
		public MMONExcecaoLancamentoRecorrente ObtemExcecao(int nrSerie)
		{
			if (this.Excecoes != null)
			{
                return this.Excecoes.Where(w => w.nrSerie == nrSerie).FirstOrDefault();
			}
			return null;
		}

	}
}
