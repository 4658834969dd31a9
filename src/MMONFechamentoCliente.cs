/*
 * Holds one client closing row, together with client, employee and billing columns brought in by
 * the joins declared on the class, and derives totals, converted amounts and display strings from
 * it. Most derived getters branch on nrVersao. The value 1 works from the flat real, dollar and
 * advance fields. Every other value, unset included, sums the per-currency items in Valores, skips
 * non-positive amounts, and treats items of type Adiantamentos as advances and all other types as
 * fees. Unset numbers and dates hold their type's MinValue, which several getters check for before
 * using a field. Valores and the billing fields must be filled before the derived getters are
 * read, because no member of this class loads them.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using System.Xml.Serialization;
using System.Collections;


            using TORMETO.LawOffice.Messages.Helpers;
            
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
/// Classe que encapsula a tabela TMONFechamentoCliente.
/// </summary>
    [Serializable]
    [DefaultTableNameAttribute("TMONFechamentoCliente")]
    [Join(typeof(MMONFechamentoCliente), "cdCliente", JoinType.Inner, typeof(MCliente), "cdCliente")]
    [Join(typeof(MMONFechamentoCliente), "cdContaDeAcesso", JoinType.Left, typeof(MContaDeAcesso), "cdContaDeAcesso")]
    //Join a tabela do funcionario atraves de contadeacesso depois continuar o join atraves da conta de acesso para que o codigo do funcionario seja atribuido corretamente.
    [Join(typeof(MContaDeAcesso), "cdFuncionario", JoinType.Left, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
    [Join(typeof(MMONFechamentoCliente), "cdFechamentoCliente", JoinType.Left, typeof(MMONFechamentoClienteFaturamento), "cdFechamentoCliente")]

	
            
    [XmlInclude(typeof(MMONFechamentoClienteHonorariosDespesa))]
    public class MMONFechamentoCliente : IMessage
    {
        #region Atributos

        /// <summary>
        /// Integer, decimal and date fields start at their type's MinValue as a not-set marker. The
        /// adjusted getters and several totals compare against that marker rather than against
        /// zero.
        /// </summary>
        private int _cdFechamentoCliente = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _nrCliente = int.MinValue;
        private string _dsNomeCliente = null;
        private decimal _vlFechamentoReal = decimal.MinValue;
        private decimal _vlFechamentoDolar = decimal.MinValue;
        private decimal _vlAdiantamento = decimal.MinValue;
        private decimal _vlImposto = decimal.MinValue;
        private TipoCliente _nrTipoCliente = TipoCliente.None;

        private DateTime _dtFechamento = DateTime.MinValue;
        private decimal _vlTaxaCambioFechamento = decimal.MinValue;
        private decimal _vlTaxaCambioFaturamento = decimal.MinValue;
        private bool _inFaturado;
        private decimal _vlFechamentoRealAjustado = decimal.MinValue;
        private decimal _vlFechamentoDolarAjustado = decimal.MinValue;
        private DateTime _dtPeriodoFaturamento = DateTime.MinValue;
        private int _nrSequencialDaNotaDeHonorarios = int.MinValue;
        private bool _inNotaHonorariosEmitida;
        private decimal _vlGrossUp = decimal.MinValue;
        private string _ClienteSacadoAjustado;
        private string _EnderecoAjustado;
        private string _CNPJCPFAjustado;
        private string _EscritorioAjustado;
        private string _CNPJEscritorioAjustado;
        private string _CCMEscritorioAjustado;
        private string _ContatoAjustado;
        private bool _inNotaEmDolar;
        private bool _inNotaAgrupadaPorProcesso;
        private int _cdFechamentoPlanilhaHoras = int.MinValue;
        private bool _imprimeAnexos;
        private bool _inPreFaturamento;
        private TipoDeFechamento _nrTipoDeFechamento = TipoDeFechamento.None;
        private EtapaClienteFaturamento _nrEtapaFaturamento = EtapaClienteFaturamento.None;
        private string _dsRotulo = null;
        private int _cdContaDeAcesso = int.MinValue;
        private string _dsNomeFuncionario = null;

        /// <summary>
        /// Per-currency items of the closing. Outside version 1, every total, per-currency string
        /// and array below reads from this array, and a null or empty array simply adds nothing.
        /// </summary>
        private MMONFechamentoClienteValores[] _valores;
        private MMONFaturamentoBancoDeHorasSaldo[] _lancamentosBancoDeHoras;
        private MMONFechamentoOnlineDesconto[] _descontosDeBancoDeHoras;

        /// <summary>
        /// Starts at int.MinValue, so a closing whose version was never set takes the same branches
        /// as version 2 in every getter that tests for 1.
        /// </summary>
        private int _nrVersao = int.MinValue;
        
        private MMONFechamentoClienteFaturamento _faturamentoInfo;
        /// <summary>
        /// Defaults to Moeda.Real, so the net and tax strings carry the real symbol until a billing
        /// currency is filled in.
        /// </summary>
        private Moeda _nrMoedaFaturamento = Moeda.Real;
        private decimal _vlFaturadoBruto = decimal.MinValue;
        private decimal _vlFaturadoLiquido = decimal.MinValue;
        private decimal _vlDescontoAdiantamento = decimal.MinValue;
        private bool _inCienteQueNaoSeraoGeradosBoletos;
        private string _dsNomeContaFinanceira = null;
        private MMONParcelaFatura[] _Parcelas;
    	private bool _Selecionado = false;
    	
    	/// <summary>
    	/// Separate from _inNotaHonorariosEmitida; setting either flag leaves the other unchanged.
    	/// </summary>
    	private bool _NotaHonorariosEmitida = false;
    
    	
        #endregion

        #region Propriedades

        /// <summary>
        /// Until a value is assigned, the key reads int.MinValue.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdFechamentoCliente
        {
            get { return _cdFechamentoCliente; }
            set { _cdFechamentoCliente = value; }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorOrdenacao
        {
            get
            {
                // Returns the adjusted real amount when it is positive, otherwise the adjusted
                // dollar amount, with no conversion between them. Real 0 and dollar 300 give 300;
                // with neither set, the dollar marker decimal.MinValue comes back.
                if (vlFechamentoRealAjustado > 0)
                    return vlFechamentoRealAjustado;
                else
                    return vlFechamentoDolarAjustado;
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorSoma
        {
            get
            {
				if (nrVersao == 1)
				{
					// Version 1 reuses the ordering value, which is the adjusted real amount or,
					// failing that, the adjusted dollar amount.
					return vlValorOrdenacao;
				}
				else
				{
					// Starts from the raw real field, not the adjusted one. It then adds each
					// positive non-advance item amount as it stands, whatever its currency. Real
					// 1000 plus items of 200 and 50 gives 1250, and an advance item of 80 is left
					// out.
					decimal val = vlFechamentoReal;
					if (Valores != null && Valores.Length > 0)
					{
						for (int i = 0; i < Valores.Length; i++)
						{
							if (Valores[i].nrTipoDeValorFechamento != TipoDeValorFechamento.Adiantamentos && Valores[i].vlFechamento > 0)
							{
								val += Valores[i].vlFechamento;
							}
						}
					}
					return val;
				}
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlAdiantamentosSoma
        {
            get
            {
				if (nrVersao == 1)
				{
					return vlAdiantamento;
				}
				else
				{
					// Mirrors vlValorSoma for advances: starts from vlAdiantamento and adds only
					// positive items of type Adiantamentos, again without converting currencies.
					decimal val = vlAdiantamento;
					if (Valores != null && Valores.Length > 0)
					{
						for (int i = 0; i < Valores.Length; i++)
						{
							if (Valores[i].nrTipoDeValorFechamento == TipoDeValorFechamento.Adiantamentos && Valores[i].vlFechamento > 0)
							{
								val += Valores[i].vlFechamento;
							}
						}
					}
					return val;
				}
            }
        }
        
        
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        /// <summary>
        /// Client number, name and type are read from MCliente through the inner join on cdCliente
        /// declared on the class.
        /// </summary>
        [DataReference(typeof(MCliente), "nrCliente")]
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }
        
        [DataReference(typeof(MCliente), "nrTipoCliente")]
        public TipoCliente nrTipoCliente
        {
            get { return _nrTipoCliente; }
            set { _nrTipoCliente = value; }
        }

        public TipoDeFechamento nrTipoDeFechamento
        {
            get { return _nrTipoDeFechamento; }
            set { _nrTipoDeFechamento = value; }
        }

        public decimal vlFechamentoReal
        {
            get { return _vlFechamentoReal; }
            set { _vlFechamentoReal = value; }
        }

        public decimal vlFechamentoDolar
        {
            get { return _vlFechamentoDolar; }
            set { _vlFechamentoDolar = value; }
        }

        public decimal vlAdiantamento
        {
            get { return _vlAdiantamento; }
            set { _vlAdiantamento = value; }
        }

        public decimal vlImposto
        {
            get { return _vlImposto; }
            set { _vlImposto = value; }
        }
        
		[NoAutoDataLayerFill]
		public decimal vlFechamentoTotalEmReais
		{
			get
			{
				if (nrVersao == 1)
				{
					// Adds the real amount and the dollar amount converted at the closing rate,
					// skipping whichever is still unset. Real 1000 and dollar 100 at 5.1234 give
					// 1000 + 512.34 = 1512.34.
					decimal soma = 0;
					if (_vlFechamentoReal != decimal.MinValue)
						soma += _vlFechamentoReal;
					if (_vlFechamentoDolar != decimal.MinValue)
						soma += decimal.Round(decimal.Multiply(_vlFechamentoDolar, vlTaxaCambioFechamento), 2);
					return soma;
				}
				else
				{
					// Starts from the adjusted real amount, which falls back to the raw one, and
					// adds each positive non-advance item converted at its own rate. Each product
					// is rounded to two places before it is added, so 200 at 5.12345 adds 1024.69.
					// An item without a positive rate adds nothing.
					decimal result = vlFechamentoRealAjustado;
					if (Valores != null && Valores.Length > 0)
					{
						if (Valores != null && Valores.Length > 0)
						{
							for (int i = 0; i < Valores.Length; i++)
							{
								if (Valores[i].nrTipoDeValorFechamento != TipoDeValorFechamento.Adiantamentos &&
									Valores[i].vlFechamento > 0 && Valores[i].vlTaxaCambio > 0)
								{
									result += decimal.Round(Valores[i].vlFechamento * Valores[i].vlTaxaCambio, 2);
								}
							}
						}
					}
					return result;
				}
			}
		}

        public DateTime dtFechamento
        {
            get { return _dtFechamento; }
            set { _dtFechamento = value; }
        }

        /// <summary>
        /// The closing rate converts the dollar amount in vlFechamentoTotalEmReais for version 1.
        /// The billing rate below converts it in the version 1 converted and payable values.
        /// </summary>
        public decimal vlTaxaCambioFechamento
        {
            get { return _vlTaxaCambioFechamento; }
            set { _vlTaxaCambioFechamento = value; }
        }

        public decimal vlTaxaCambioFaturamento
        {
            get { return _vlTaxaCambioFaturamento; }
            set { _vlTaxaCambioFaturamento = value; }
        }

        public bool inFaturado
        {
            get { return _inFaturado; }
            set { _inFaturado = value; }
        }

        public DateTime dtPeriodoFaturamento
        {
            get { return _dtPeriodoFaturamento; }
            set { _dtPeriodoFaturamento = value; }
        }

        public int nrSequencialDaNotaDeHonorarios
        {
            get { return _nrSequencialDaNotaDeHonorarios; }
            set { _nrSequencialDaNotaDeHonorarios = value; }
        }

        public bool inNotaHonorariosEmitida
        {
            get { return _inNotaHonorariosEmitida; }
            set { _inNotaHonorariosEmitida = value; }
        }
        
        public decimal vlGrossUp
        {
            get { return _vlGrossUp; }
            set { _vlGrossUp = value; }
        }

        public bool inNotaEmDolar
        {
            get { return _inNotaEmDolar; }
            set { _inNotaEmDolar = value; }
        }

        public bool inNotaAgrupadaPorProcesso
        {
            get { return _inNotaAgrupadaPorProcesso; }
            set { _inNotaAgrupadaPorProcesso = value; }
        }

        public decimal vlFechamentoRealAjustado
        {
            get
            {
                // Falls back to the raw real amount while no adjusted value has been set. The
                // setter writes only the adjusted field, so the raw amount is never overwritten
                // through this property.
                if (_vlFechamentoRealAjustado != decimal.MinValue)
                    return _vlFechamentoRealAjustado;
                else
                    return _vlFechamentoReal;
            }
            set { _vlFechamentoRealAjustado = value; }
        }

        public decimal vlFechamentoDolarAjustado
        {
            get
            {
                // Unlike the real counterpart, this has no fallback. An unset value returns
                // decimal.MinValue, which is why callers test for both that marker and zero.
                return _vlFechamentoDolarAjustado;
            }
            set { _vlFechamentoDolarAjustado = value; }
        }

        public string ClienteSacadoAjustado
        {
            get { return _ClienteSacadoAjustado; }
            set { _ClienteSacadoAjustado = value; }
        }

        public string EnderecoAjustado
        {
            get { return _EnderecoAjustado; }
            set { _EnderecoAjustado = value; }
        }

        public string ContatoAjustado
        {
            get { return _ContatoAjustado; }
            set { _ContatoAjustado = value; }
        }

        public string CNPJCPFAjustado
        {
            get { return _CNPJCPFAjustado; }
            set { _CNPJCPFAjustado = value; }
        }

        [NoAutoDataLayerFill]
        public string CNPJCPFAjustadoFormatado
        {
            get
            {
                if (CNPJCPFAjustado != null)
                {
                    // A value of exactly 11 characters is formatted as a CPF. Any other length
                    // goes to the CNPJ formatter, and null stays null.
                    if (CNPJCPFAjustado.Length == 11)
                        return FormatDataHelper.FormataCPF(CNPJCPFAjustado);
                    else
                        return FormatDataHelper.FormataCNPJ(CNPJCPFAjustado);
                }
                else
                {
                    return null;
                }
            }
        }

        public string EscritorioAjustado
        {
            get { return _EscritorioAjustado; }
            set { _EscritorioAjustado = value; }
        }

        public string CNPJEscritorioAjustado
        {
            get { return _CNPJEscritorioAjustado; }
            set { _CNPJEscritorioAjustado = value; }
        }

        [NoAutoDataLayerFill]
        public string CNPJEscritorioAjustadoFormatado
        {
            get
            {
                // Passes the raw office number, null included, to MEscritorioBase11 for
                // formatting; the registration type below is delegated the same way.
                return MEscritorioBase11.FormataCPFouCNPJ(CNPJEscritorioAjustado);
            }
        }

        [NoAutoDataLayerFill]
        public string TipoDeRegistroEscritorio
        {
            get
            {
                return MEscritorioBase11.TipoDeRegistro(CNPJEscritorioAjustado);
            }
        }

        public string CCMEscritorioAjustado
        {
            get { return _CCMEscritorioAjustado; }
            set { _CCMEscritorioAjustado = value; }
        }

        public int cdFechamentoPlanilhaHoras
        {
            get { return _cdFechamentoPlanilhaHoras; }
            set { _cdFechamentoPlanilhaHoras = value; }
        }
        
        [NoAutoDataLayerFill]
        public bool isPreFaturamento
        {
            get { return _inPreFaturamento; }
            set { _inPreFaturamento = value; }
        }

        public EtapaClienteFaturamento nrEtapaFaturamento
        {
            get { return _nrEtapaFaturamento; }
            set { _nrEtapaFaturamento = value; }
        }

        public string dsRotulo
        {
            get { return _dsRotulo; }
            set { _dsRotulo = value; }
        }

        public int cdContaDeAcesso
        {
            get { return _cdContaDeAcesso; }
            set { _cdContaDeAcesso = value; }
        }


         /// <summary>
         /// The employee name reaches this row in two left-join steps: closing to access account by
         /// cdContaDeAcesso, then account to employee by cdFuncionario.
         /// </summary>
         [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsNomeFuncionario
        {
            get { return _dsNomeFuncionario; }
            set { _dsNomeFuncionario = value; }
        }

         [NoAutoDataLayerFill]
         public string dsNomeContaFinanceira
         {
             get { return _dsNomeContaFinanceira; }
             set { _dsNomeContaFinanceira = value; }
         }
        
        [NoAutoDataLayerFill]
        internal string dsValorTotalAjustado
        {
            get
            {
                // Reads the fields directly, so here the adjusted real amount does not fall back
                // to the raw one. When both currencies are set and non-zero, the result has two
                // lines, R$ then US$. A missing or zero dollar amount gives only the R$ line;
                // otherwise only the US$ line is returned. Real 1500 and dollar 200 give
                // R$1,500.00 and US$200.00 on separate lines, with separators following the
                // current culture.
                if (_vlFechamentoRealAjustado != decimal.MinValue && _vlFechamentoRealAjustado != 0 && _vlFechamentoDolarAjustado != decimal.MinValue && _vlFechamentoDolarAjustado != 0)
                    return "R$" + _vlFechamentoRealAjustado.ToString("#,##0.00") + Environment.NewLine + "US$" + _vlFechamentoDolarAjustado.ToString("#,##0.00");
                else if (_vlFechamentoDolarAjustado == decimal.MinValue || _vlFechamentoDolarAjustado == 0)
                    return "R$" + _vlFechamentoRealAjustado.ToString("#,##0.00");
                else
                    return "US$" + _vlFechamentoDolarAjustado.ToString("#,##0.00");
            }
        }

        [NoAutoDataLayerFill]
        public string dsAdiantamento
        {
            get
            {
                // Always labelled R$ and formatted from the field as stored.
                return "R$" + _vlAdiantamento.ToString("#,##0.00");
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlValorConvertidoComTaxaDeCambioFaturamento
        {
            get
            {
				if (nrVersao == 1)
				{
					// In version 1, only closings of type HonorariosDeCliente add the adjusted
					// dollar amount, converted at the billing rate and rounded to two places.
					// Every other closing type returns the adjusted real amount alone. Real 800
					// and dollar 100 at 5.5 give 1350.
					if (nrTipoDeFechamento == TipoDeFechamento.HonorariosDeCliente)
					{
						decimal result = vlFechamentoRealAjustado;

						if (vlFechamentoDolarAjustado != decimal.MinValue && vlFechamentoDolarAjustado != 0)
							result += decimal.Round(vlTaxaCambioFaturamento * vlFechamentoDolarAjustado, 2);

						return result;
					}

					return vlFechamentoRealAjustado;
				}
				else
				{
					// Unlike version 1, this branch ignores the closing type.
					decimal result = vlFechamentoRealAjustado;
					if (Valores != null && Valores.Length > 0)
					{
						if (Valores != null && Valores.Length > 0)
						{
							for (int i = 0; i < Valores.Length; i++)
							{
								// Same conversion rule as vlFechamentoTotalEmReais for version 2.
								if (Valores[i].nrTipoDeValorFechamento != TipoDeValorFechamento.Adiantamentos &&
									Valores[i].vlFechamento > 0 && Valores[i].vlTaxaCambio > 0)
								{
									result += decimal.Round(Valores[i].vlFechamento * Valores[i].vlTaxaCambio, 2);
								}
							}
						}
					}
					return result;
				}
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlAdiantamentosConvertidoComTaxaDeCambioFaturamento
        {
            get
            {
				if (nrVersao == 1)
				{
					return vlAdiantamento;
				}
				else
				{
					// A non-positive or unset advance counts as 0. Positive advance items are then
					// converted at their own vlTaxaCambio and rounded to two places each, so an
					// advance of 100 plus an item of 50 at 5.2 gives 360.
					decimal result = vlAdiantamento > 0 ? vlAdiantamento : 0;
					if (Valores != null && Valores.Length > 0)
					{
						for (int i = 0; i < Valores.Length; i++)
						{
							if (Valores[i].nrTipoDeValorFechamento == TipoDeValorFechamento.Adiantamentos &&
								Valores[i].vlFechamento > 0 && Valores[i].vlTaxaCambio > 0)
							{
								result += decimal.Round(Valores[i].vlFechamento * Valores[i].vlTaxaCambio, 2);
							}
						}
					}
					return result;
				}
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlAdiantamentosConvertidoComTaxaDeCambioFaturado
        {
            get
            {
				if (nrVersao == 1)
				{
					return vlAdiantamento;
				}
				else
				{
					// Same as the property above, except that items convert at
					// vlTaxaCambioFaturado. Items without a positive billed rate are left out even
					// when vlTaxaCambio is set.
					decimal result = vlAdiantamento > 0 ? vlAdiantamento : 0;
					if (Valores != null && Valores.Length > 0)
					{
						for (int i = 0; i < Valores.Length; i++)
						{
							if (Valores[i].nrTipoDeValorFechamento == TipoDeValorFechamento.Adiantamentos &&
								Valores[i].vlFechamento > 0 && Valores[i].vlTaxaCambioFaturado > 0)
							{
								result += decimal.Round(Valores[i].vlFechamento * Valores[i].vlTaxaCambioFaturado, 2);
							}
						}
					}
					return result;
				}
            }
        }

        [NoAutoDataLayerFill]
        public string dsValorConvertidoComTaxaDeCambioFaturamento
        {
            get
            {
                // Always prefixed R$, in either version.
                return "R$" + vlValorConvertidoComTaxaDeCambioFaturamento.ToString("#,##0.00");
            }
        }

		[NoAutoDataLayerFill]
		public decimal vlPagarPeloCliente
		{
			get
			{
				if (nrVersao == 1)
				{
					// The steps run in a fixed order: add the dollar part at the billing rate,
					// subtract the advance, divide by the gross-up factor when it is positive,
					// then subtract tax. Real 1000, dollar 100 at 5 and advance 200 give 1300. A
					// gross-up of 0.85 turns that into 1529.41, and tax of 50 leaves 1479.41.
					// Changing the order of the subtraction and the division changes the result.
					decimal result = vlFechamentoRealAjustado;

					if (vlFechamentoDolarAjustado != decimal.MinValue && vlFechamentoDolarAjustado != 0)
						result += decimal.Round(vlTaxaCambioFaturamento * vlFechamentoDolarAjustado, 2);

					result -= vlAdiantamento;

					if (vlGrossUp > 0)
						result = Math.Round(decimal.Divide(result, vlGrossUp), 2);

					result -= vlImposto;

					return result;
				}
				else
				{
					// Version 2 does no arithmetic and returns the net billed value referenced
					// from MMONFechamentoClienteFaturamento.
					return vlFaturadoLiquido;
				}
			}
		}

		[NoAutoDataLayerFill]
		public string dsPagarPeloCliente
		{
			get
			{
				if (nrVersao == 1)
				{
						return "R$" + vlPagarPeloCliente.ToString("#,##0.00");
				}
				else
				{
					// The prefix is whatever Translate returns for the billing currency's name
					// under MoedaSigla, so it follows nrMoedaFaturamento instead of being fixed to
					// R$.
					return string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), nrMoedaFaturamento.ToString()), vlPagarPeloCliente);
				}
			}
		}
		
		[NoAutoDataLayerFill]
		public MMONParcelaFatura[] Parcelas
		{
			get { return _Parcelas; }
			set { _Parcelas = value; }
		}
		
		[NoAutoDataLayerFill]
		public int numParcelas
		{
			get
			{
				// Returns int.MinValue for a null array, which keeps "not loaded" apart from an
				// empty array, which gives 0.
				if(_Parcelas == null)
					return int.MinValue;
				else
					return _Parcelas.Length;
			}
		
		}

		[NoAutoDataLayerFill]
		public bool _HasParcelas
		{
			get
			{
				// False for both null and empty, so it can guard code that walks Parcelas.
				return (_Parcelas != null && _Parcelas.Length > 0);
			}
		
		}
		
		// Campo nao persistido de selecao na grid
		[NoAutoDataLayerFill]
		public bool Selecionado
		{
			get { return _Selecionado; }
			set { _Selecionado = value; }
		}
		
		[NoAutoDataLayerFill]
		public bool NotaHonorariosEmitida
		{
			get { return _NotaHonorariosEmitida; }
			set { _NotaHonorariosEmitida = value; }
		}
		
		[NoAutoDataLayerFill]
		public MMONFechamentoClienteValores[] Valores
		{
			get { return _valores; }
			set { _valores = value; }
		}

		[NoAutoDataLayerFill]
		public string dsValoresPorMoeda
		{
			get
			{
				if (nrVersao == 1)
				{
					return dsValorTotalAjustado;
				}
				else
				{
					string result = "";
					// divisor stays empty until the first line is written, so lines are joined by
					// a newline with no leading or trailing one.
					string divisor = "";
					
					// The real line appears only when the adjusted real amount is positive.
					if (vlFechamentoRealAjustado > 0)
					{
						result += string.Format("{0}{1:#,##0.00}", 
												TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), MoedaSigla.Real.ToString()), 
												vlFechamentoRealAjustado);
						divisor = "\n";
					}

					if (Valores != null && Valores.Length > 0)
					{
						// Positive non-advance items are grouped by currency through
						// AtribuirValor, and each group becomes one line after the real line.
						MMONFechamentoOnlineMoedasCollection valoresPorMoeda = new MMONFechamentoOnlineMoedasCollection();
						int i;
						for (i = 0; i < Valores.Length; i++)
						{
							if (Valores[i].nrTipoDeValorFechamento != TipoDeValorFechamento.Adiantamentos && Valores[i].vlFechamento > 0)
							{
								valoresPorMoeda.AtribuirValor(Valores[i].nrMoeda, Valores[i].vlFechamento);
							}
						}
						System.Collections.IDictionaryEnumerator myEnumerator;
						myEnumerator = valoresPorMoeda.GetDicEnumerator();
						while (myEnumerator.MoveNext())
						{
							// Each key's name is parsed into MoedaSigla, ignoring case, to get its
							// symbol. Enum.Parse throws if a currency name has no matching
							// MoedaSigla member.
							MoedaSigla moeda = (MoedaSigla)Enum.Parse(typeof(MoedaSigla), myEnumerator.Key.ToString(), true);
							result = result + divisor + string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), moeda.ToString()), myEnumerator.Value);
							divisor = "\n";
						}
					}

					// With no lines at all, the fixed text R$ 0,00 is returned rather than a
					// culture-formatted zero.
					if (result.Length > 0)
						return result;
					else
						return "R$ 0,00";
				}
			}
		}

		[NoAutoDataLayerFill]
		public string dsAdiantamentoPorMoeda
		{
			get
			{
				if (nrVersao == 1)
				{
					return dsAdiantamento;
				}
				else
				{
					string result = "";
					string divisor = "";
					
					// Same layout as dsValoresPorMoeda but for advances: a real line for a
					// positive vlAdiantamento, then one line per currency of positive
					// Adiantamentos items, joined with Environment.NewLine.
					if (vlAdiantamento > 0)
					{
						result += string.Format("{0}{1:#,##0.00}",
												TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), MoedaSigla.Real.ToString()),
												vlAdiantamento);
						divisor = Environment.NewLine;
					}

					if (Valores != null && Valores.Length > 0)
					{
						MMONFechamentoOnlineMoedasCollection valoresPorMoeda = new MMONFechamentoOnlineMoedasCollection();
						int i;
						for (i = 0; i < Valores.Length; i++)
						{
							if (Valores[i].nrTipoDeValorFechamento == TipoDeValorFechamento.Adiantamentos && Valores[i].vlFechamento > 0)
							{
								valoresPorMoeda.AtribuirValor(Valores[i].nrMoeda, Valores[i].vlFechamento);
							}
						}
						System.Collections.IDictionaryEnumerator myEnumerator;
						myEnumerator = valoresPorMoeda.GetDicEnumerator();
						while (myEnumerator.MoveNext())
						{
							MoedaSigla moeda = (MoedaSigla)Enum.Parse(typeof(MoedaSigla), myEnumerator.Key.ToString(), true);
							result = result + divisor + string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), moeda.ToString()), myEnumerator.Value);
							divisor = Environment.NewLine;
						}
					}

					if (result.Length > 0)
						return result;
					else
						return "R$ 0,00";
				}
			}
		}

		[NoAutoDataLayerFill]
		public string dsTaxaDeCambioPorMoeda
		{
			get
			{
				// Does not depend on the version. Advance and fee items alike are scanned, and
				// only the first positive rate seen for each currency is kept. Two items of one
				// currency at 5.10 and 5.20 show only 5.1000.
				string result = "";
					
				if (Valores != null && Valores.Length > 0)
				{
					MMONFechamentoOnlineMoedasCollection valoresPorMoeda = new MMONFechamentoOnlineMoedasCollection();
					int i;
					for (i = 0; i < Valores.Length; i++)
					{
						if (Valores[i].vlTaxaCambio > 0 && !valoresPorMoeda.Exists(Valores[i].nrMoeda))
						{
							valoresPorMoeda[Valores[i].nrMoeda] = Valores[i].vlTaxaCambio;
						}
					}
					System.Collections.IDictionaryEnumerator myEnumerator;
					myEnumerator = valoresPorMoeda.GetDicEnumerator();
					while (myEnumerator.MoveNext())
					{
						MoedaSigla moeda = (MoedaSigla)Enum.Parse(typeof(MoedaSigla), myEnumerator.Key.ToString(), true);
						// Each line reads as the symbol, then >R$, then the rate with four
						// decimals. Every line, the last one included, ends with a newline.
						result += string.Format("{0}>R${1:#,##0.0000}{2}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), moeda.ToString()), myEnumerator.Value, Environment.NewLine);
					}
				}

				if (result.Length > 0)
					return result;
				else
					return "";
			}
		}

		/// <summary>
		/// Versão do fechamento: 1 = antigo ("normal") e 2 = novo (imposto em dólar)
		/// </summary>
		public int nrVersao
		{
			get { return _nrVersao; }
			set { _nrVersao = value; }
		}
		
		[NoAutoDataLayerFill]
		public MMONValorMoedaFechamentoPorCliente[] TodosValoresPorMoeda
		{
			get
			{
				ArrayList result = new ArrayList();

				// The first element is always a Real entry for the adjusted real amount. It is
				// added even when that amount is zero and is built outside the grouping
				// collection. The per-currency totals of positive non-advance items follow it.
				MMONValorMoedaFechamentoPorCliente totalReal = new MMONValorMoedaFechamentoPorCliente();
				totalReal.nrMoeda = Moeda.Real;
				totalReal.vlValor = vlFechamentoRealAjustado;
				result.Add(totalReal);

				if (Valores != null && Valores.Length > 0)
				{
					MMONFechamentoOnlineMoedasCollection valoresPorMoeda = new MMONFechamentoOnlineMoedasCollection();
					int i;
					for (i = 0; i < Valores.Length; i++)
					{
						if (Valores[i].nrTipoDeValorFechamento != TipoDeValorFechamento.Adiantamentos && Valores[i].vlFechamento > 0)
						{
							valoresPorMoeda.AtribuirValor(Valores[i].nrMoeda, Valores[i].vlFechamento);
						}
					}
					System.Collections.IDictionaryEnumerator myEnumerator;
					myEnumerator = valoresPorMoeda.GetDicEnumerator();
					while (myEnumerator.MoveNext())
					{						
						MMONValorMoedaFechamentoPorCliente totalMoeda = new MMONValorMoedaFechamentoPorCliente();
						// Keys are cast back to Moeda and values to decimal, so the grouping
						// collection must hold those types or the cast throws.
						totalMoeda.nrMoeda = (Moeda)myEnumerator.Key;
						totalMoeda.vlValor = (decimal)myEnumerator.Value;
						result.Add(totalMoeda);
					}
				}
					return (MMONValorMoedaFechamentoPorCliente[])result.ToArray(typeof(MMONValorMoedaFechamentoPorCliente));
			}
		}

		[NoAutoDataLayerFill]
		public MMONValorMoedaFechamentoPorCliente[] TodosAdiantamentosPorMoeda
		{
			get
			{
				ArrayList result = new ArrayList();

				MMONValorMoedaFechamentoPorCliente totalReal = new MMONValorMoedaFechamentoPorCliente();
				totalReal.nrMoeda = Moeda.Real;
				totalReal.vlValor = vlAdiantamento;
				result.Add(totalReal);

				if (Valores != null && Valores.Length > 0)
				{
					MMONFechamentoOnlineMoedasCollection valoresPorMoeda = new MMONFechamentoOnlineMoedasCollection();
					int i;
					for (i = 0; i < Valores.Length; i++)
					{
						if (Valores[i].nrTipoDeValorFechamento == TipoDeValorFechamento.Adiantamentos && Valores[i].vlFechamento > 0)
						{
							valoresPorMoeda.AtribuirValor(Valores[i].nrMoeda, Valores[i].vlFechamento);
						}
					}
					System.Collections.IDictionaryEnumerator myEnumerator;
					myEnumerator = valoresPorMoeda.GetDicEnumerator();
					while (myEnumerator.MoveNext())
					{						
						MMONValorMoedaFechamentoPorCliente totalMoeda = new MMONValorMoedaFechamentoPorCliente();
						totalMoeda.nrMoeda = (Moeda)myEnumerator.Key;
						totalMoeda.vlValor = (decimal)myEnumerator.Value;
						result.Add(totalMoeda);
					}
				}
				return (MMONValorMoedaFechamentoPorCliente[])result.ToArray(typeof(MMONValorMoedaFechamentoPorCliente));
			}
		}
		
		[NoAutoDataLayerFill]
		public MMONFechamentoClienteFaturamento FaturamentoInfo
		{
			get { return _faturamentoInfo; }
			set { _faturamentoInfo = value; }
		}
		
		/// <summary>
		/// Billing currency, gross, net and advance discount come from the billing row reached
		/// through the left join on cdFechamentoCliente declared on the class.
		/// </summary>
		[DataReference(typeof(MMONFechamentoClienteFaturamento), "nrMoeda")]
		public Moeda nrMoedaFaturamento
		{
			get { return _nrMoedaFaturamento; }
			set { _nrMoedaFaturamento = value; }
		}
		
		[DataReference(typeof(MMONFechamentoClienteFaturamento), "vlFaturadoBruto")]
		public decimal vlFaturadoBruto
		{
			get { return _vlFaturadoBruto; }
			set { _vlFaturadoBruto = value; }
		}
		
		[DataReference(typeof(MMONFechamentoClienteFaturamento), "vlFaturadoLiquido")]
		public decimal vlFaturadoLiquido
		{
			get { return _vlFaturadoLiquido; }
			set { _vlFaturadoLiquido = value; }
		}
		
		[DataReference(typeof(MMONFechamentoClienteFaturamento), "vlDescontoAdiantamento")]
		public decimal vlDescontoAdiantamento
		{
			get { return _vlDescontoAdiantamento; }
			set { _vlDescontoAdiantamento = value; }
		}
		
		[NoAutoDataLayerFill]
		public string dsValorBruto
		{
			get
			{
				// The gross value is always labelled with the real symbol, whatever
				// nrMoedaFaturamento holds, while dsValorLiquido uses the billing currency.
				return string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlFaturadoBruto);
			}
		}
		
		[NoAutoDataLayerFill]
		public string dsValorLiquido
		{
			get
			{
				return string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), nrMoedaFaturamento.ToString()), vlFaturadoLiquido);
			}
		}

		[NoAutoDataLayerFill]
		public bool ImprimeAnexos
		{
			get { return _imprimeAnexos; }
			set { _imprimeAnexos = value; }
		}

        /// <summary>
        /// No getter in this class reads the time-bank entries or discounts; they are plain arrays
        /// held for other code.
        /// </summary>
        public MMONFaturamentoBancoDeHorasSaldo[] LancamentosBancoDeHoras
        {
            get { return _lancamentosBancoDeHoras; }
            set { _lancamentosBancoDeHoras = value; }
        }

        public MMONFechamentoOnlineDesconto[] DescontosDeBancoDeHoras
        {
            get { return _descontosDeBancoDeHoras; }
            set { _descontosDeBancoDeHoras = value; }
        }


        [NoAutoDataLayerFill]
        public bool inCienteQueNaoSeraoGeradosBoletos
        {
            get { return _inCienteQueNaoSeraoGeradosBoletos; }
            set { _inCienteQueNaoSeraoGeradosBoletos = value; }
        }

        [NoAutoDataLayerFill]
        public string dsValorImposto
        {
            get
            {
                // Tax is labelled with the billing currency and formatted from vlImposto as
                // stored.
                return string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), nrMoedaFaturamento.ToString()), vlImposto);
            }
        }
        
        #endregion
    }
}
