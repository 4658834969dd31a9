/*
 * Represents one row of TParcelaFatura linked to an MFatura, with due date, amount, boleto data,
 * payment values and a situation. The class attributes join it inner to MFatura, then left outer
 * from MFatura to MCliente, and from the row through MDetalheArquivoConciliacaoBancaria to
 * MArquivoConciliacaoBancaria. The DataReference properties name the client id, name and CPF/CNPJ,
 * the fatura's cdFechamentoContaCliente and the file name from those joined types. The remaining
 * read-only properties derive display text and flags for reports, treating int.MinValue,
 * decimal.MinValue and DateTime.MinValue as values not set.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable, DefaultTableName("TParcelaFatura"),		
	Join(typeof(MParcelaFatura), "cdFatura", JoinType.Inner, typeof(MFatura), "cdFatura"),
	Join(typeof(MFatura), "cdCliente", JoinType.LeftOuter , typeof(MCliente), "cdCliente"),
    Join(typeof(MParcelaFatura), "cdDetalheArquivoConciliacaoBancaria", JoinType.LeftOuter, typeof(MDetalheArquivoConciliacaoBancaria), "cdDetalheArquivoConciliacaoBancaria"),
    Join(typeof(MDetalheArquivoConciliacaoBancaria), "cdArquivoConciliacaoBancaria", JoinType.LeftOuter, typeof(MArquivoConciliacaoBancaria), "cdArquivoConciliacaoBancaria")]
    public class MParcelaFatura : TORMETO.Framework.IMessage
    {
        #region Private Member Variables
        /// <summary>
        /// Every id, amount and date starts at its type's MinValue and every enum at None; the
        /// derived properties below compare against these starting values.
        /// </summary>
        private int _cdParcelaFatura = int.MinValue;
        private int _cdFatura = int.MinValue;
        private TipoDeFaturaParcela _nrTipoFatura = TipoDeFaturaParcela.None;
        private DateTime _dtVencimento = DateTime.MinValue;
        private decimal _vlParcela = decimal.MinValue;
        private DateTime _dtEmissaoBoleto = DateTime.MinValue;
        private string _nrNossoNumeroBoleto = null;
        private string _dsInstrucaoCobranca = null;
        private string _nrDocumento = null;
        private DateTime _dtDocumento = DateTime.MinValue;
        private DateTime _dtProcessamento = DateTime.MinValue;
        private DateTime _dtPagamento = DateTime.MinValue;
        private SituacaoDoTituloDeCobranca _nrSituacao = SituacaoDoTituloDeCobranca.None;
        private decimal _vlDesconto = decimal.MinValue;
        private decimal _vlMulta = decimal.MinValue;
        private decimal _vlEncargos = decimal.MinValue;
        private decimal _vlPago = decimal.MinValue;
        private int _cdContaDebito = int.MinValue;
        private int _cdContaCredito = int.MinValue;        
        private int _cdCliente = int.MinValue;
        private string _dsNomeCliente = null;
        private string _dsCpfCnpj = null;
        private int _NumeroParcela = int.MinValue;
        private int _cdFechamentoContaCliente = int.MinValue;
        private int _cdDetalheArquivoConciliacaoBancaria = int.MinValue;
        private string _dsNomeArquivo = null;
        #endregion

        #region Public Properties

        [PrimaryKey]
		[Identity]
		public int cdParcelaFatura
		{
			get 
			{
				return _cdParcelaFatura;
			}
			set 
			{
				_cdParcelaFatura = value;
			}			
		}

		public int cdFatura
		{
			get
			{
				return _cdFatura;
			}
			set
			{
				_cdFatura = value;
			}
		}
        [DataReference(typeof(MCliente), "cdCliente")]
        public int cdCliente
        {
            get
            {
                return _cdCliente;
            }
            set
            {
                _cdCliente = value;
            }
        }

        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get
            {
                return _dsNomeCliente;
            }
            set
            {
                _dsNomeCliente = value;
            }
        }

        [NoAutoDataLayerFill]
        public string dsCPFCNPJFormatado
        {
            get
            {
                if (_dsCpfCnpj != null)
                {
                    // An 11-character value goes to FormataCPF, and any other length, not only 14,
                    // goes to FormataCNPJ; a null document gives null.
                    return _dsCpfCnpj.Length == 11 ?
                            TORMETO.LawOffice.Messages.Helpers.FormatDataHelper.FormataCPF(this._dsCpfCnpj) :
                            Messages.Helpers.FormatDataHelper.FormataCNPJ(this._dsCpfCnpj); 
                }
                else
                    return null;
            }
        }
        [NoAutoDataLayerFill]
        public string dsCPFCNPJFormatadoComTípo
        {
            get
            {
                if (_dsCpfCnpj != null)
                {
                    // Uses the same length test as dsCPFCNPJFormatado, with the text prefixed by
                    // "CPF: " or "CNPJ: ".
                    return this._dsCpfCnpj.Length == 11 ?
                            "CPF: " + TORMETO.LawOffice.Messages.Helpers.FormatDataHelper.FormataCPF(this._dsCpfCnpj) :
                            "CNPJ: " + Messages.Helpers.FormatDataHelper.FormataCNPJ(this._dsCpfCnpj);
                }
                else
                    return null;
            }
        }
        [DataReference(typeof(MCliente), "dsCPFCNPJ")]
        public string dsCpfCnpj
        {
            get
            {
                return _dsCpfCnpj;
            }
            set
            {
                _dsCpfCnpj = value;
            }
        }

		public TipoDeFaturaParcela nrTipoFatura
		{
			get 
			{
				return _nrTipoFatura;
			}
			set 
			{
				_nrTipoFatura = value;
			}			
		}

		public DateTime dtVencimento
		{
			get 
			{
				return _dtVencimento;
			}
			set 
			{
				_dtVencimento = value;
			}			
		}

        public DateTime dtPagamento
        {
            get
            {
                return _dtPagamento;
            }
            set
            {
                _dtPagamento = value;
            }
        }

        [NoAutoDataLayerFill]
        public string dtPagamentoText
        {
            get
            {
                // Formats as day/month/year and returns an empty string while dtPagamento is still
                // DateTime.MinValue, that is, when no payment date was loaded.
                return dtPagamento != DateTime.MinValue ? _dtPagamento.ToString("dd/MM/yyyy") : "";
            }
        }

		public decimal vlParcela
		{
			get 
			{
				return _vlParcela;
			}
			set 
			{
				_vlParcela = value;
			}			
		}

		public DateTime dtEmissaoBoleto
		{
			get 
			{
				return _dtEmissaoBoleto;
			}
			set 
			{
				_dtEmissaoBoleto = value;
			}			
		}

		public string nrNossoNumeroBoleto
		{
			get 
			{
				return _nrNossoNumeroBoleto;
			}
			set 
			{
				_nrNossoNumeroBoleto = value;
			}			
		}

		public string dsInstrucaoCobranca
		{
			get 
			{
				return _dsInstrucaoCobranca;
			}
			set 
			{
				_dsInstrucaoCobranca = value;
			}			
		}

		public string nrDocumento
		{
			get 
			{
				return _nrDocumento;
			}
			set 
			{
				_nrDocumento = value;
			}			
		}

		public DateTime dtDocumento
		{
			get 
			{
				return _dtDocumento;
			}
			set 
			{
				_dtDocumento = value;
			}			
		}

		public DateTime dtProcessamento
		{
			get 
			{
				return _dtProcessamento;
			}
			set 
			{
				_dtProcessamento = value;
			}			
		}

		public SituacaoDoTituloDeCobranca nrSituacao
		{
			get 
			{
				return _nrSituacao;
			}
			set 
			{
				_nrSituacao = value;
			}			
		}

        [NoAutoDataLayerFill]
        public string nrSituacaoText
        {
            get
            {                
                // Passes the SituacaoDoTituloDeCobranca type and the current member name to
                // BindListObject.Translate, so the text always follows nrSituacao.
                return BindListObject.Translate(typeof(SituacaoDoTituloDeCobranca), _nrSituacao.ToString());
            }
        }
        
		public decimal vlDesconto
		{
			get 
			{
				return _vlDesconto;
			}
			set 
			{
				_vlDesconto = value;
			}			
		}

		public decimal vlMulta
		{
			get 
			{
				return _vlMulta;
			}
			set 
			{
				_vlMulta = value;
			}			
		}

		public decimal vlEncargos
		{
			get 
			{
				return _vlEncargos;
			}
			set 
			{
				_vlEncargos = value;
			}			
		}

		public decimal vlPago
		{
			get 
			{
				return _vlPago;
			}
			set 
			{
				_vlPago = value;
			}			
		}

        [NoAutoDataLayerFill]
        public decimal vlPagoTrabalhado
        {
            get
            {
                // Maps the decimal.MinValue starting value to zero, so totals over several rows
                // are not thrown off by an unset vlPago; a real payment, including zero, passes
                // through unchanged.
                return _vlPago != decimal.MinValue ? _vlPago : decimal.Zero;
            }
        }

		public int cdContaDebito
		{
			get 
			{
				return _cdContaDebito;
			}
			set 
			{
				_cdContaDebito = value;
			}			
		}

		public int cdContaCredito
		{
			get 
			{
				return _cdContaCredito;
			}
			set 
			{
				_cdContaCredito = value;
			}			
		}

        [NoAutoDataLayerFill]
        public int NumeroParcela
        {
            get
            {
                return _NumeroParcela;
            }
            set
            {
                _NumeroParcela = value;
            }
        }

        [NoAutoDataLayerFill]
        public bool ParcelaVencida
        {
            get
            {
                // True only when the situation is EmAberto and the due date, compared by date
                // alone against the local clock, is before today; a row due today, or in any other
                // situation, gives false.
                return (this._nrSituacao == SituacaoDoTituloDeCobranca.EmAberto && this._dtVencimento.Date < DateTime.Now.Date) ? true :
                        (this._nrSituacao == SituacaoDoTituloDeCobranca.EmAberto) ? false : false;
            }
        }

        [DataReference(typeof(MFatura), "cdFechamentoContaCliente")]
        public int cdFechamentoContaCliente
        {
            get
            {
                return _cdFechamentoContaCliente;
            }
            set
            {
                _cdFechamentoContaCliente = value;
            }
        }

        public int cdDetalheArquivoConciliacaoBancaria
        {
            get
            {
                return _cdDetalheArquivoConciliacaoBancaria;
            }
            set
            {
                _cdDetalheArquivoConciliacaoBancaria = value;
            }
        }

        #region Referencia para cdDetalheArquivoConciliacaoBancaria
        [DataReference(typeof(MArquivoConciliacaoBancaria), "dsNomeArquivo")]
        public string dsNomeArquivo
        {
            get
            {
                return _dsNomeArquivo;
            }
            set
            {
                _dsNomeArquivo = value;
            }
        }
        #endregion

        #region Funções para relatorio
        [NoAutoDataLayerFill]
        public string MeioDePagmento
        {
            get
            {
                // Only paid rows get a label: "Baixa manual" when no conciliation file name came
                // through the joins (dsNomeArquivo null), and "Arquivo eletrônico" when one did;
                // every other situation returns an empty string.
                return this._nrSituacao == SituacaoDoTituloDeCobranca.Pago ? this._dsNomeArquivo == null ? "Baixa manual" : "Arquivo eletrônico" : "";
            }
        }
        #endregion

        [NoAutoDataLayerFill]
        public bool CobrancaAvulsa
        {
            get
            {
                // True while cdFechamentoContaCliente is still int.MinValue, so a row whose
                // MFatura reference gave no cdFechamentoContaCliente counts as avulsa; any real id
                // gives false.
                return _cdFechamentoContaCliente != int.MinValue ? false : true;
            }
        }
        #endregion
    }
}
