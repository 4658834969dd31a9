/*
 * Builds the data behind a client expense note. It holds the closed expense and advance items, the
 * billing currency and exchange rates, office details and display flags, and derives totals and
 * formatted texts from them. Totals in reais come from vlTotalDespesasEmReais and
 * vlTotalAdiantamentosEmReais, which cache their result in fields. The EmMoedaSaida methods call
 * those and divide by the billing rate in FechamentoClienteFaturamento, while the NaMoedaSaida
 * methods convert each item with TaxasDeCambioAtuais. DataDaFatura falls back to Fatura when no
 * date was assigned, and nested comparers order items by date, or by process and then date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Summary description for MRptNotaDeDespesa.
	/// </summary>
	[Serializable]
	public class MRptNotaDeDespesa
	{
		#region Atributos
		/// <summary>
		/// int.MinValue stands for a number not yet assigned; formatted, it prints as its eleven
		/// raw characters because PadLeft(10) never shortens a string.
		/// </summary>
		private int _nrSequencialDaNotaDeDespesas = int.MinValue;
		private MProcesso[] _Processos;
		/// <summary>
		/// Version 1 forces the symbol R$ and the pt-BR culture in SiglaMoedaFaturamento and
		/// IdiomaRegionSettingsFaturamento, whatever nrMoedaFaturamento holds.
		/// </summary>
		private int _nrVersao = 1;
		private Moeda _nrMoedaFaturamento = Moeda.Real;
		private MMONFechamentoCliente _Fatura;
		private MMONFechamentoOnlineEventoFechado[] _DespesasAdiantamentosDoCliente;
		/// <summary>
		/// Cached totals, where decimal.MinValue means not yet computed; both are reused only while
		/// positive, so a zero or negative total is recomputed on every call.
		/// </summary>
		private decimal _vlValorDespesasEmReais = decimal.MinValue;
		private decimal _vlValorAdiantamentosEmReais = decimal.MinValue;
		/// <summary>
		/// Current exchange rates looked up by billing currency, read only by the NaMoedaSaida
		/// methods; the field starts as an empty collection rather than null.
		/// </summary>
		private MMONFechamentoOnlineMoedasCollection _taxasDeCambioAtuais = new MMONFechamentoOnlineMoedasCollection();

		/// <summary>
		/// DateTime.MinValue here makes DataDaFatura fall back to Fatura.dtFechamento.
		/// </summary>
		private DateTime _DataDaFatura = DateTime.MinValue;
		private string _dsCidadeEscritorio;
		private byte[] _imagem;
		private bool _inAgruparPorProcesso;
		private bool _isNotaPrefaturamento;
		/// <summary>
		/// Billing data read by the EmMoedaSaida methods and the observation properties; when it is
		/// null, those totals stay in reais and both observation properties return null.
		/// </summary>
		private MMONFechamentoClienteFaturamento _dadosAuxiliares;
		private bool _showData = true;
		private bool _showFuncionario = true;
		private bool _showTipoProcesso = true;

		private string _EscritorioAjustado;
		private string _CNPJEscritorioAjustado;
		private string _CCMEscritorioAjustado;
		private string _ContatoEscritorioAjustado;
		private string _EnderecoEscritorioAjustado;
		private MAnexoComBytes[] _anexosDespesas;

		private decimal _vlTaxaCambioFaturamento;
		#endregion

		#region Propriedades

		/// <summary>
		/// Controla a exibição da seção de data
		/// </summary>
		public Boolean showData
		{
			get { return _showData; }
			set { _showData = value; }
		}

		/// <summary>
		/// Controla a exibição da seção de funcionário
		/// </summary>
		public Boolean showFuncionario
		{
			get { return _showFuncionario; }
			set { _showFuncionario = value; }
		}

		/// <summary>
		/// Controla a exibição da seção com o tipo do processo
		/// </summary>
		public Boolean showTipoProcesso
		{
			get { return _showTipoProcesso; }
			set { _showTipoProcesso = value; }
		}

		public bool inAgruparPorProcesso
		{
			get { return _inAgruparPorProcesso; }
			set { _inAgruparPorProcesso = value; }
		}

		public MMONFechamentoCliente Fatura
		{
			get { return _Fatura; }
			set { _Fatura = value; }
		}

		public MMONFechamentoOnlineEventoFechado[] DespesasAdiantamentosDoCliente
		{
			get { return _DespesasAdiantamentosDoCliente; }
			set { _DespesasAdiantamentosDoCliente = value; }
		}

		public MProcesso[] Processos
		{
			get { return _Processos; }
			set { _Processos = value; }
		}

		public Int32 nrSequencialDaNotaDeDespesas
		{
			get { return _nrSequencialDaNotaDeDespesas; }
			set { _nrSequencialDaNotaDeDespesas = value; }
		}

		public string nrSequencialDaNotaDeDespesasFormatado
		{
			get
			{
				// Example: 42 becomes 0000000042/ followed by the two-digit year of the clock at
				// read time, not of the invoice date.
				return nrSequencialDaNotaDeDespesas.ToString().PadLeft(10, '0') + "/" + System.DateTime.Now.ToString("yy");
			}
		}

		public String dsCidadeEscritorio
		{
			get { return _dsCidadeEscritorio; }
			set { _dsCidadeEscritorio = value; }
		}

		public DateTime DataDaFatura
		{
			get
			{
				// Reading this with no date assigned requires Fatura to be set; a null Fatura
				// throws NullReferenceException.
				if (_DataDaFatura != DateTime.MinValue)
					return _DataDaFatura;
				else
					return Fatura.dtFechamento;
			}
			set { _DataDaFatura = value; }
		}

		public string DataDaFaturaText
		{
			get
			{
				DateTimeFormatInfo formato = new CultureInfo("pt-BR", false).DateTimeFormat;
				// The long pt-BR date starts with the weekday followed by a comma. Taking the part
				// after the first comma drops the weekday; its leading space is trimmed.
				return (this.dsCidadeEscritorio + ", " + this.DataDaFatura.ToString("D", formato).Split(',')[1].TrimStart());
			}

		}

		public string DataDaFaturaComCultura(CultureInfo cultura)
		{
			// Gives the same city-and-date line as DataDaFaturaText, but in the given culture, and
			// hands the weekday removal to MRptNotaHonorario.retornaDataSemDiaSemana.
			return (String.Format("{0}, {1}", this.dsCidadeEscritorio, MRptNotaHonorario.retornaDataSemDiaSemana(this.DataDaFatura.ToString("D", cultura))));
		}


		public byte[] imagem
		{
			get { return _imagem; }
			set { _imagem = value; }
		}

		/// <summary>
		/// Se true é a nota oferecida na tela de pré-faturamento
		/// Permitindo para o usuário opções avançadas como escondes as despesas por exemplo. 
		/// Ou a nota que é feita de preferencia para faturamento.
		/// </summary>
		public Boolean isNotaPrefaturamento
		{
			get { return _isNotaPrefaturamento; }
			set { _isNotaPrefaturamento = value; }
		}


		public int nrVersao
		{
			get
			{
				return _nrVersao;
			}
			set
			{
				_nrVersao = value;
			}
		}

		public Moeda nrMoedaFaturamento
		{
			get
			{
				return _nrMoedaFaturamento;
			}
			set
			{
				_nrMoedaFaturamento = value;
			}
		}

		public String SiglaMoedaFaturamento
		{
			get
			{
				// For later versions the symbol is looked up by the currency's enum name through
				// BindListObject.Translate with MoedaSigla.
				return nrVersao == 1 ? "R$" : BindListObject.Translate(typeof(MoedaSigla), nrMoedaFaturamento.ToString());
			}
		}

		public String IdiomaRegionSettingsFaturamento
		{
			get
			{
				// Same version rule as SiglaMoedaFaturamento, translating the currency name
				// through MoedaRegionSettings.
				return nrVersao == 1 ? "pt-BR" : BindListObject.Translate(typeof(MoedaRegionSettings), nrMoedaFaturamento.ToString());
			}
		}

		public decimal vlTaxaCambioFaturamento
		{
			get
			{
				return _vlTaxaCambioFaturamento;
			}
			set
			{
				_vlTaxaCambioFaturamento = value;
			}
		}

		public MMONFechamentoClienteFaturamento FechamentoClienteFaturamento
		{
			get
			{
				return _dadosAuxiliares;
			}
			set
			{
				_dadosAuxiliares = value;
			}
		}

		public decimal vlTotalDespesasEmReais(bool arredondar)
		{
			#region cache
			// The cache ignores arredondar: once a positive total is stored, later calls return it
			// whether or not rounding is asked for.
			if (_vlValorDespesasEmReais > 0)
				return _vlValorDespesasEmReais;
			#endregion

			// With no items the total is zero.
			_vlValorDespesasEmReais = 0;
			if (DespesasAdiantamentosDoCliente != null && DespesasAdiantamentosDoCliente.Length > 0)
			{
				foreach (MMONFechamentoOnlineEventoFechado g in DespesasAdiantamentosDoCliente)
				{
					// Only Despesa items count. A foreign item with a positive rate adds value
					// times rate, a Real item adds its value, and a foreign item with a zero or
					// negative rate adds nothing.
					if (g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa)
					{
						// Example: 100.005 at rate 5 gives 500.025, which Decimal.Round to two
						// places turns into 500.02 (midpoint to even) when arredondar is true.
						if (g.nrMoedaAjustado != Moeda.Real && g.vlTaxaCambioAjustado > 0 && g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa)
							_vlValorDespesasEmReais += arredondar ? Decimal.Round(Decimal.Multiply(g.vlValorAjustado, g.vlTaxaCambioAjustado), 2) : Decimal.Multiply(g.vlValorAjustado, g.vlTaxaCambioAjustado);
						else if (g.nrMoedaAjustado == Moeda.Real && g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa)
							_vlValorDespesasEmReais += g.vlValorAjustado;
					}
				}
			}

			return _vlValorDespesasEmReais;
		}

		/// <summary>
		/// Converts each expense into the billing currency without caching, so every call reflects
		/// the current TaxasDeCambioAtuais; a null or empty list gives 0.
		/// </summary>
		public decimal vlTotalDespesasNaMoedaSaida()
		{
			if ((DespesasAdiantamentosDoCliente != null && DespesasAdiantamentosDoCliente.Length > 0))
			{
				decimal d = 0;
				foreach (MMONFechamentoOnlineEventoFechado g in DespesasAdiantamentosDoCliente)
				{
					// A Real item is counted only when TaxasDeCambioAtuais holds the billing
					// currency, even when that currency is Real itself.
					if (g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa)
					{
						// Example for the second branch: 200 in a foreign currency at rate 6 gives
						// 1200.00 in reais, and a current billing-currency rate of 5 then adds
						// 240.00. The second and third branches add nothing when
						// TaxasDeCambioAtuais lacks the billing currency.
						if (g.nrMoedaAjustado != Moeda.Real && g.vlTaxaCambioAjustado > 0 && g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa && g.nrMoedaAjustado == nrMoedaFaturamento) //se a moeda de fechamento for de estrangeiro, e a mesma moeda que o faturamento, ele pegua o valor que já está em moeda de faturamento
							d += g.vlValorAjustado;
						else if (g.nrMoedaAjustado != Moeda.Real && g.vlTaxaCambioAjustado > 0 && g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa && g.nrMoedaAjustado != nrMoedaFaturamento && TaxasDeCambioAtuais.Exists(nrMoedaFaturamento))//se a moeda de fechamento for de estrangeiro, e diferente da moeda de faturamento, ele pega o valor em reais e converte para moeda de faturamento
							d += Decimal.Round(Decimal.Divide(Decimal.Round(Decimal.Multiply(g.vlValorAjustado, g.vlTaxaCambioAjustado), 2), TaxasDeCambioAtuais[nrMoedaFaturamento]), 2);
						else if (g.nrMoedaAjustado == Moeda.Real && g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.Despesa && TaxasDeCambioAtuais.Exists(nrMoedaFaturamento))
							d += Decimal.Round(Decimal.Divide(g.vlValorAjustado, TaxasDeCambioAtuais[nrMoedaFaturamento]), 2);
					}
				}
				return d;
			}
			else
				return 0;
		}

		/// <summary>
		/// Works like vlTotalDespesasEmReais but for AdiantamentoDespesa items, each added negated.
		/// Example: advances of 50 in Real and 10 foreign at rate 5 give -100. With non-negative
		/// item values the result is never positive, so the positive-only cache check always
		/// recomputes.
		/// </summary>
		public decimal vlTotalAdiantamentosEmReais(bool arredondar)
		{
			#region cache
			if (_vlValorAdiantamentosEmReais > 0)
				return _vlValorAdiantamentosEmReais;
			#endregion

			// With no items the total is zero.
			_vlValorAdiantamentosEmReais = 0;
			if ((DespesasAdiantamentosDoCliente != null && DespesasAdiantamentosDoCliente.Length > 0))
			{
				foreach (MMONFechamentoOnlineEventoFechado g in DespesasAdiantamentosDoCliente)
				{
					if (g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.AdiantamentoDespesa)
					{
						if (g.nrMoedaAjustado != Moeda.Real && g.vlTaxaCambioAjustado > 0 && g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.AdiantamentoDespesa)
							_vlValorAdiantamentosEmReais += (decimal.MinusOne * (arredondar ? (Decimal.Round(Decimal.Multiply(g.vlValorAjustado, g.vlTaxaCambioAjustado), 2)) : ((Decimal.Multiply(g.vlValorAjustado, g.vlTaxaCambioAjustado)))));
						else if (g.nrMoedaAjustado == Moeda.Real && g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.AdiantamentoDespesa)
							_vlValorAdiantamentosEmReais += (decimal.MinusOne * g.vlValorAjustado);
					}
				}
			}
			return (_vlValorAdiantamentosEmReais);
		}

		/// <summary>
		/// Applies the conversion rules of vlTotalDespesasNaMoedaSaida to advances; unlike
		/// vlTotalAdiantamentosEmReais, items keep their own sign here, and nothing is cached.
		/// </summary>
		public decimal vlTotalAdiantamentosNaMoedaSaida()
		{
			if ((DespesasAdiantamentosDoCliente != null && DespesasAdiantamentosDoCliente.Length > 0))
			{
				decimal d = 0;
				foreach (MMONFechamentoOnlineEventoFechado g in DespesasAdiantamentosDoCliente)
				{
					if (g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.AdiantamentoDespesa)
					{
						if (g.nrMoedaAjustado != Moeda.Real && g.vlTaxaCambioAjustado > 0 && g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.AdiantamentoDespesa && g.nrMoedaAjustado == nrMoedaFaturamento) //se a moeda de fechamento for de estrangeiro, e a mesma moeda que o faturamento, ele pegua o valor que já está em moeda de faturamento
							d += g.vlValorAjustado;
						else if (g.nrMoedaAjustado != Moeda.Real && g.vlTaxaCambioAjustado > 0 && g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.AdiantamentoDespesa && g.nrMoedaAjustado != nrMoedaFaturamento && TaxasDeCambioAtuais.Exists(nrMoedaFaturamento))//se a moeda de fechamento for de estrangeiro, e diferente da moeda de faturamento, ele pega o valor em reais e converte para moeda de faturamento
							d += Decimal.Round(Decimal.Divide(Decimal.Round(Decimal.Multiply(g.vlValorAjustado, g.vlTaxaCambioAjustado), 2), TaxasDeCambioAtuais[nrMoedaFaturamento]), 2);
						else if (g.nrMoedaAjustado == Moeda.Real && g.nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.AdiantamentoDespesa && TaxasDeCambioAtuais.Exists(nrMoedaFaturamento))
							d += Decimal.Round(Decimal.Divide(g.vlValorAjustado, TaxasDeCambioAtuais[nrMoedaFaturamento]), 2);
					}
				}
				return d;
			}
			else
				return 0;
		}

		/// <summary>
		/// Divides the reais total, unrounded, by vlTaxaFaturado when the billing data uses a
		/// currency other than Real. Example: -300 in reais at rate 5 gives -60. A zero rate throws
		/// DivideByZeroException, and arredondar only reaches the reais total.
		/// </summary>
		public decimal vlTotalAdiantamentosEmMoedaSaida(bool arredondar)
		{

			decimal vlEmReais = this.vlTotalAdiantamentosEmReais(arredondar);

			if (_dadosAuxiliares != null && _dadosAuxiliares.nrMoeda != Moeda.Real)
			{
				return Decimal.Divide(vlEmReais, _dadosAuxiliares.vlTaxaFaturado);
			}
			else
			{
				return vlEmReais;
			}
		}

		/// <summary>
		/// Same rule as vlTotalAdiantamentosEmMoedaSaida, for expenses; the quotient is not
		/// rounded.
		/// </summary>
		public decimal vlTotalDespesasEmMoedaSaida(bool arredondar)
		{
			decimal vlEmReais = this.vlTotalDespesasEmReais(arredondar);

			if (_dadosAuxiliares != null && _dadosAuxiliares.nrMoeda != Moeda.Real)
			{
				return Decimal.Divide(vlEmReais, _dadosAuxiliares.vlTaxaFaturado);
			}
			else
			{
				return vlEmReais;
			}
		}

		/// <summary>
		/// The comments text holds a title and a body separated by a literal ||. Only an exact
		/// two-part split yields a title: Title||Body gives Title, while text with no separator or
		/// with two separators gives null.
		/// </summary>
		public string TituloObservacao
		{
			get
			{
				if (_dadosAuxiliares != null && _dadosAuxiliares.dsComentarios != null)
				{
					string[] partes = Regex.Split(_dadosAuxiliares.dsComentarios, @"\|\|");

					if (partes != null && partes.Length == 2)
					{
						return partes[0];
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Returns the part after || for a two-part split; otherwise it returns the whole comments
		/// text, so text with no separator or with several is shown unchanged as the body.
		/// </summary>
		public string TextoObservacao
		{
			get
			{
				if (_dadosAuxiliares != null && _dadosAuxiliares.dsComentarios != null)
				{
					string[] partes = Regex.Split(_dadosAuxiliares.dsComentarios, @"\|\|");

					if (partes != null)
					{
						if (partes.Length == 2)
						{
							return partes[1];
						}
						else
						{
							return _dadosAuxiliares.dsComentarios;
						}
					}
				}

				return null;
			}
		}

		public string EscritorioAjustado
		{
			get
			{
				return _EscritorioAjustado;
			}
			set
			{
				_EscritorioAjustado = value;
			}
		}
		public string CNPJEscritorioAjustado
		{
			get
			{
				return _CNPJEscritorioAjustado;
			}
			set
			{
				_CNPJEscritorioAjustado = value;
			}
		}
		public string CCMEscritorioAjustado
		{
			get
			{
				return _CCMEscritorioAjustado;
			}
			set
			{
				_CCMEscritorioAjustado = value;
			}
		}
		public string EnderecoEscritorioAjustado
		{
			get
			{
				return _EnderecoEscritorioAjustado;
			}
			set
			{
				_EnderecoEscritorioAjustado = value;
			}
		}
		public string ContatoEscritorioAjustado
		{
			get
			{
				return _ContatoEscritorioAjustado;
			}
			set
			{
				_ContatoEscritorioAjustado = value;
			}
		}

		public MAnexoComBytes[] AnexosDespesas
		{
			get
			{
				return _anexosDespesas;
			}
			set
			{
				_anexosDespesas = value;
			}
		}

		/// <summary>
		/// Setting this replaces the collection reference, so later conversions read the assigned
		/// object.
		/// </summary>
		public MMONFechamentoOnlineMoedasCollection TaxasDeCambioAtuais
		{
			get { return _taxasDeCambioAtuais; }
			set { _taxasDeCambioAtuais = value; }
		}

		#endregion

		#region Classes de ordenação
		/// <summary>
		/// Casts both arguments, so a list holding other element types throws InvalidCastException;
		/// items are ordered by dtInicioValor ascending.
		/// </summary>
		public class SortAscBy_Data : IComparer
		{
			public int Compare(Object x, Object y)
			{
				return ((MMONFechamentoOnlineEventoFechado)x).dtInicioValor.CompareTo(((MMONFechamentoOnlineEventoFechado)y).dtInicioValor);
			}

		}
		/// <summary>
		/// Groups items by cdProcesso ascending and, within one process, orders them by
		/// dtInicioValor ascending.
		/// </summary>
		public class SortAscBy_ProcessoData : IComparer
		{
			public int Compare(Object x, Object y)
			{
				//Primeiro por processo
				if (((MMONFechamentoOnlineEventoFechado)x).cdProcesso != ((MMONFechamentoOnlineEventoFechado)y).cdProcesso)
				{
					return ((MMONFechamentoOnlineEventoFechado)x).cdProcesso.CompareTo(((MMONFechamentoOnlineEventoFechado)y).cdProcesso);
				}
				else//Depois por data
				{
					return ((MMONFechamentoOnlineEventoFechado)x).dtInicioValor.CompareTo(((MMONFechamentoOnlineEventoFechado)y).dtInicioValor);
				}
			}

		}
		#endregion
	}
}
