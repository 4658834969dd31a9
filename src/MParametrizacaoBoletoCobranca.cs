/*
 * Holds one billing configuration row of TParametrizacaoBoletoCobranca: bank name and number,
 * cedente agency and code, the nosso número range, carteira, currency, instructions, and interest
 * and fine percentages. The class attributes declare an inner join to MEscritorio on cdEscritorio
 * and a left outer join to MMONContaFinanceira on cdContaFinanceira. The two DataReference
 * properties name columns of those joined types. Several read-only text properties format stored
 * values for display, switching on nrNumeroBanco, and inPadrao is derived whenever
 * cdParametrizacaoBoletoCobrancaPadrao is set.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{	
	[DefaultTableName("TParametrizacaoBoletoCobranca"), 
    Join(typeof(MParametrizacaoBoletoCobranca), "cdEscritorio", JoinType.Inner, typeof(MEscritorio), "cdEscritorio"),
	Join(typeof(MParametrizacaoBoletoCobranca), "cdContaFinanceira", JoinType.LeftOuter, typeof(MMONContaFinanceira), "cdContaFinanceira")]
	public class MParametrizacaoBoletoCobranca : TORMETO.Framework.IMessage
	{
		#region Private Member Variables
		private int _cdParametrizacao = int.MinValue;
		private int _cdEscritorio = int.MinValue;
		private string _dsNomeBanco = null;
		private string _nrNumeroBanco = null;
		private string _dsLocalPagamento = null;
		private string _dsNomeCedente = null;
		private string _dsAgenciaCedente = null;
		private string _dsCodigoCedente = null;
		private int _nrNossoNumeroInicio = int.MinValue;
		private int _nrNossoNumeroFim = int.MinValue;
		private string _dsEspecieDocumento = null;
		private string _dsCarteiraCobranca = null;
		private string _dsEspecieMoeda = null;
		private string _dsInstrucoesCobranca = null;
		private string _dsConvenio = null;
		private string _dsConta = null;		
		private OperacaoCaixaEconomicaFederal _nrOperacaoCaixaEconomica = OperacaoCaixaEconomicaFederal.None;
		private int _cdContaFinanceira = int.MinValue;
		private string _dsNomeContaFinanceira = null;
		private int _cdParametrizacaoBoletoCobrancaPadrao = int.MinValue;
		private bool _inPadrao = false;
		/// <summary>
		/// pctJuros and pctMulta start at decimal.MinValue, not zero.
		/// </summary>
		private decimal _pctJuros = decimal.MinValue;
		private decimal _pctMulta = decimal.MinValue;
		private string _dsVariacaoCarteira = null;
		#endregion
		#region Public Properties

		[NoAutoDataLayerFill]
		public string dsParametrizacao
		{
			// Builds a display label from bank name and carteira, adding the variação only when
			// dsVariacaoCarteira is non-empty. Name "X", carteira "17" and variação "019" give "X
			// - Carteira No. 17 - Variação da carteira: 019"; with an empty variação the result is
			// just "X - Carteira No. 17". A null name or carteira concatenates as empty text.
			get 
			{
				if (dsVariacaoCarteira != null && dsVariacaoCarteira.Length > 0)
				{
					return this._dsNomeBanco + " - Carteira No. " + this._dsCarteiraCobranca + " - Variação da carteira: " + this._dsVariacaoCarteira;
				}
				return this._dsNomeBanco + " - Carteira No. " + this._dsCarteiraCobranca;
			}
        }	


		[PrimaryKey, Identity]
		public int cdParametrizacao
		{
			get 
			{
				return _cdParametrizacao;
			}
			set 
			{
				_cdParametrizacao = value;
			}		
		}

		public int cdEscritorio
		{
			get 
			{
				return _cdEscritorio;
			}
			set 
			{
				_cdEscritorio = value;
			}			
		}

		public string dsNomeBanco
		{
			get 
			{
				return _dsNomeBanco;
			}
			set 
			{
				_dsNomeBanco = value;
			}			
		}

		public string nrNumeroBanco
		{
			get 
			{
				return _nrNumeroBanco;
			}
			set 
			{
				_nrNumeroBanco = value;
			}			
		}

		public string dsLocalPagamento
		{
			get 
			{
				return _dsLocalPagamento;
			}
			set 
			{
				_dsLocalPagamento = value;
			}			
		}

		public string dsNomeCedente
		{
			get 
			{
				return _dsNomeCedente;
			}
			set 
			{
				_dsNomeCedente = value;
			}			
		}

		public string dsAgenciaCedente
		{
			get 
			{
				return _dsAgenciaCedente;
			}
			set 
			{
				_dsAgenciaCedente = value;
			}			
		}

		public string dsCodigoCedente
		{
			get 
			{
				return _dsCodigoCedente;
			}
			set 
			{
				_dsCodigoCedente = value;
			}			
		}

		public int nrNossoNumeroInicio
		{
			get 
			{
				return _nrNossoNumeroInicio;
			}
			set 
			{
				_nrNossoNumeroInicio = value;
			}			
		}

		public int nrNossoNumeroFim
		{
			get 
			{
				return _nrNossoNumeroFim;
			}
			set 
			{
				_nrNossoNumeroFim = value;
			}			
		}

		public string dsEspecieDocumento
		{
			get 
			{
				return _dsEspecieDocumento;
			}
			set 
			{
				_dsEspecieDocumento = value;
			}			
		}

		public string dsCarteiraCobranca
		{
			get 
			{
				return _dsCarteiraCobranca;
			}
			set 
			{
				_dsCarteiraCobranca = value;
			}			
		}

		public string dsEspecieMoeda
		{
			get 
			{
				return _dsEspecieMoeda;
			}
			set 
			{
				_dsEspecieMoeda = value;
			}			
		}

		public string dsInstrucoesCobranca
		{
			get 
			{
				return _dsInstrucoesCobranca;
			}
			set 
			{
				_dsInstrucoesCobranca = value;
			}			
		}

		public string dsConta
		{
			get
			{
				return _dsConta;
			}
			set
			{
				_dsConta = value;
			}
		}

		public string dsConvenio
		{
			get
			{
				return _dsConvenio;
			}
			set
			{
				_dsConvenio = value;
			}
		}

		public OperacaoCaixaEconomicaFederal nrOperacaoCaixaEconomica
		{
			get
			{
				return _nrOperacaoCaixaEconomica;
			}
			set
			{
				_nrOperacaoCaixaEconomica = value;
			}
		}

		public int cdContaFinanceira
		{
			get
			{
				return _cdContaFinanceira;
			}
			set
			{
				_cdContaFinanceira = value;
			}
		}

		[DataReference(typeof(MMONContaFinanceira), "dsNome")]
		public string dsNomeContaFinanceira
		{
			get
			{
				return _dsNomeContaFinanceira;
			}
			set
			{
				_dsNomeContaFinanceira = value;
			}
		}

		[DataReference(typeof(MEscritorio), "cdParametrizacaoBoletoCobrancaPadrao")]
		public int cdParametrizacaoBoletoCobrancaPadrao
		{
			get
			{
				return _cdParametrizacaoBoletoCobrancaPadrao;
			}
			set
			{
				_cdParametrizacaoBoletoCobrancaPadrao = value;
				// Recomputes inPadrao by comparing with the current cdParametrizacao, so
				// cdParametrizacao must already be set. With cdParametrizacao 5, setting 5 here
				// gives true. If this setter runs while cdParametrizacao is still int.MinValue,
				// the result is false and is not updated when cdParametrizacao is set later.
				inPadrao = _cdParametrizacao == _cdParametrizacaoBoletoCobrancaPadrao;
			}
		}

		[NoAutoDataLayerFill]
		public bool inPadrao
		{
			get
			{
				return _inPadrao;
			}
			set
			{
				_inPadrao = value;
			}
		}

		[NoAutoDataLayerFill]
		public string dsAgenciaCedenteText
		{
			get
			{
				// For nrNumeroBanco "237", a hyphen goes before the last character only when the
				// agency string is longer than four characters: "12345" gives "1234-5", while
				// "1234" stays as is. For "001" the hyphen is added whenever there are at least
				// two characters, so "1234" gives "123-4". Any other bank returns dsAgenciaCedente
				// unchanged.
				if (nrNumeroBanco == "237")
				{
					string agenciaContaDigito = dsAgenciaCedente;
					if (agenciaContaDigito.Length > 4)
					{
						agenciaContaDigito = agenciaContaDigito.Substring(0, agenciaContaDigito.Length - 1) + "-" + agenciaContaDigito.Substring(agenciaContaDigito.Length - 1);
					}

					return agenciaContaDigito;

				}
				else if (nrNumeroBanco == "001")
				{
					string agenciaContaDigito = dsAgenciaCedente;
					if (agenciaContaDigito.Length > 1)
					{
						agenciaContaDigito = agenciaContaDigito.Substring(0, agenciaContaDigito.Length - 1) + "-" + agenciaContaDigito.Substring(agenciaContaDigito.Length - 1);
					}

					return agenciaContaDigito;
				}
				else
				{
					return dsAgenciaCedente;
				}
			}
		}


		[NoAutoDataLayerFill]
		public string dsCodigoCedenteText
		{
			get
			{
				// Up to two hyphens are added here. The first goes before the last character;
				// then, if the result (hyphen included) is longer than eight characters, a second
				// goes before its last eight. "1234567890" becomes "123456789-0" and then
				// "123-456789-0", while "1234567" stops at "123456-7" because that is exactly
				// eight characters.
				if (nrNumeroBanco == "033")
				{
					//BanSantander
					string codigoContaDigito = dsCodigoCedente;
					if (codigoContaDigito.Length > 1)
					{
						codigoContaDigito = codigoContaDigito.Substring(0, codigoContaDigito.Length - 1) + "-" + codigoContaDigito.Substring(codigoContaDigito.Length - 1);
					}

					if (codigoContaDigito.Length > 8)
					{
						codigoContaDigito = codigoContaDigito.Substring(0, codigoContaDigito.Length - 8) + "-" + codigoContaDigito.Substring(codigoContaDigito.Length - 8);
					}

					return codigoContaDigito;
				}
				else if (nrNumeroBanco == "399")
				{
					//BanHBSC
					string codigoContaDigito = dsCodigoCedente;
					// A hyphen goes before the last two characters when there are more than two:
					// "123456" gives "1234-56".
					if (codigoContaDigito.Length > 2)
					{
						codigoContaDigito = codigoContaDigito.Substring(0, codigoContaDigito.Length - 2) + "-" + codigoContaDigito.Substring(codigoContaDigito.Length - 2);
					}

					return codigoContaDigito;
				}
				else
				{
					// Every other bank gets a hyphen before the last character: "98765" gives
					// "9876-5", and a single character is returned as is.
					string codigoContaDigito = dsCodigoCedente;
					if (codigoContaDigito.Length > 1)
					{
						codigoContaDigito = codigoContaDigito.Substring(0, codigoContaDigito.Length - 1) + "-" + codigoContaDigito.Substring(codigoContaDigito.Length - 1);
					}

					return codigoContaDigito;
				}
			}
		}

		public decimal pctJuros
		{
			get 
			{
				return _pctJuros;
			}
			set 
			{
				_pctJuros = value;
			}
		}

		public decimal pctMulta
		{
			get 
			{
				return _pctMulta;
			}
			set 
			{
				_pctMulta = value;
			}
		}

		public string dsVariacaoCarteira
		{
			get
			{
				return _dsVariacaoCarteira;
			}
			set
			{
				_dsVariacaoCarteira = value;
			}
		}

        #endregion
    }
}
