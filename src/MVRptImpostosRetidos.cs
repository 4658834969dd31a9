/*
 * Row of view VRptImpostosRetidos for a withheld-tax report: note and installment keys, dates,
 * amounts, tax name and the party paid or paying. Each int, decimal and date field starts at its
 * type's MinValue and each enum at None. The string display properties turn those markers into ""
 * or a single space, so report columns do not show sentinel values. The party name and the
 * CPF/CNPJ each come from three source columns (Outros, Cliente, Funcionario), picked in that
 * order. Most display properties have empty setters, so assigning them does nothing.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

// ====================================================================================
//
// Este arquivo foi gerado automaticamente pelo 
//          MakeMessage Version unknown
//
// NÃO MODIFIQUE ESTE ARQUIVO !!!  Ele será sobreescrito automaticamente toda vez que
//                                 este MakeMessage for executado.
//
// 
// Criado em : 1/7/2014 13:39:37
// A partir da tabela : VRptImpostosRetidos
//
// Observações: - MessageAttribute, efetua comportamento de parametros dos campos Xml, Message e DataLayer ! Caso algum dado não seja informado segue o padrão da lógica do campo !
//              - INotMessage, caso esta propriedade seja setada o campo fica com o privilégio de somente read, ou seja, não pode ser salvo !
//                Existem algumas peculiaridades com a propriedade INotMessage com o camponovo setada, verifique na HELP para que a propriedade fique de acordo 
//                com o que você precisa !
//              - TOKEN, caso algym campo precise retornar o ID deste campo !   
//
// ====================================================================================



namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("VRptImpostosRetidos")]
    [Serializable]
    public class MVRptImpostosRetidos : IMessage
    {//atributos vo
    
		/// <summary>
		/// Int32.MinValue, decimal.MinValue and DateTime.MinValue mean "no value" below. The
		/// display getters test for exactly these markers.
		/// </summary>
		private int _cdNotaDaParcela = Int32.MinValue;
		private int _cdBaseRecorrencia = Int32.MinValue;
		private int _nrSerie = Int32.MinValue;
		private int _nrSerieMax = Int32.MinValue;
		/// <summary>
		/// Starts empty rather than null, and dsNotaFiscal treats empty as missing.
		/// </summary>
		private string _nrNotaFiscal = string.Empty;
		private DateTime _dtEmissao = DateTime.MinValue;
		private DateTime _dtVencimento = DateTime.MinValue;
		private DateTime _dtLancamento = DateTime.MinValue;
		private FrequenciaLancamento _nrFrequencia = FrequenciaLancamento.None;
		private decimal _vlValorLancamentoComSinal = decimal.MinValue;
		private decimal _vlValorLiquidoComSinal = decimal.MinValue;
		private decimal _vlValorImposto = decimal.MinValue;
		private int _cdAgrupamento = Int32.MinValue;
		private ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;
		private int _cdLancamentoFinanceiro = Int32.MinValue;
		/// <summary>
		/// Defaults to false, which cannot be told apart from a real unpaid row.
		/// </summary>
		private bool _inPago = false;
		private int _cdImpostoRetidoNaFonte = Int32.MinValue;
		private int _nrNumeroDeRecorrentesNaoPagos = Int32.MinValue;
		private string _dsNomeImposto;
		private string _dsNomeFontePagRec;
		
		  
        public int cdNotaDaParcela
        {
            get
            {
                return _cdNotaDaParcela;
            }
            set
            {
                _cdNotaDaParcela = value;
            }
        }
		  
        public int cdBaseRecorrencia
        {
            get
            {
                return _cdBaseRecorrencia;
            }
            set
            {
                _cdBaseRecorrencia = value;
            }
        }
		  
        
        public int nrSerie
        {
            get
            {
                return _nrSerie;
            }
            set
            {
                _nrSerie = value;
            }
        }
		  
        
        public int nrSerieMax
        {
            get
            {
                return _nrSerieMax;
            }
            set
            {
                _nrSerieMax = value;
            }
        }
		  
        
        public string nrNotaFiscal
        {
            get
            {
                return _nrNotaFiscal;
            }
            set
            {
                _nrNotaFiscal = value;
            }
        }
		  
        
        public DateTime dtEmissao
        {
            get
            {
                return _dtEmissao;
            }
            set
            {
                _dtEmissao = value;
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
		  
        
        public DateTime dtLancamento
        {
            get
            {
                return _dtLancamento;
            }
            set
            {
                _dtLancamento = value;
            }
        }
		  
        
		/// <summary>
		/// One candidate name per kind of party. dsNomeFontePagRec chooses among them.
		/// </summary>
		public string dsNomeFontePagRecOutros { get; set; }
		public string dsNomeFontePagRecCliente { get; set; }
		public string dsNomeFontePagRecFuncionario { get; set; }

        /// <summary>
        /// The getter returns only what the setter last stored, or a single space if nothing was
        /// stored. It never reads the three source columns itself.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsNomeFontePagRec
        {
            get { return _dsNomeFontePagRec ?? " "; }
            // The assigned value is ignored. Any assignment stores Outros if it is non-null, else
            // Cliente if it is non-null, else Funcionario, which may be null. For example, with
            // Outros null and Cliente "ACME", "ACME" is stored. The setter must therefore run
            // after the three sources are filled, or reads return a stale value or a blank.
            set
            {
                _dsNomeFontePagRec = (dsNomeFontePagRecOutros != null
                                        ? dsNomeFontePagRecOutros
                                        : dsNomeFontePagRecCliente != null
                                                ? dsNomeFontePagRecCliente
                                                : dsNomeFontePagRecFuncionario);
            }
        }

        /// <summary>
        /// Same three-source pattern as the name, but here the combined property reads the sources
        /// live on each get.
        /// </summary>
        public string dsCPFCNPJFormatadoOutros { get; set; }
        public string dsCPFCNPJFormatadoCliente { get; set; }
        public string dsCPFCNPJFormatadoFuncionario { get; set; }

        [NoAutoDataLayerFill]
        public string dsCPFCNPJFormatado
        {
            // The first non-null of Outros, Cliente and Funcionario wins, and all null gives " ".
            // An empty string counts as set, so Outros = "" hides a filled Cliente.
            get
            {
                return dsCPFCNPJFormatadoOutros != null
                        ? dsCPFCNPJFormatadoOutros
                        : dsCPFCNPJFormatadoCliente != null
                        ? dsCPFCNPJFormatadoCliente
                        : dsCPFCNPJFormatadoFuncionario != null
                        ? dsCPFCNPJFormatadoFuncionario
                        : " ";
            }
            // Writes into whichever source currently wins in the getter, so the next read returns
            // the value just set. With all three null, the value goes to Funcionario.
            set
            {
                if (dsCPFCNPJFormatadoOutros != null)
                    dsCPFCNPJFormatadoOutros = value;
                else if (dsCPFCNPJFormatadoCliente != null)
                    dsCPFCNPJFormatadoCliente = value;
                else
                    dsCPFCNPJFormatadoFuncionario = value;
            }
        }


        /// <summary>
        /// The getter effectively returns the field unchanged. Empty maps to "", and anything else,
        /// null included, is passed through.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsNotaFiscal
        {
            get { return _nrNotaFiscal != string.Empty ? _nrNotaFiscal : ""; }
            set
            {

            }
        }

        [NoAutoDataLayerFill()]
        public string dsDataDeEmissao
        {
            // DateTime.MinValue gives "". Otherwise the date is formatted with the current
            // culture's short date pattern, and the extra ToString() on the string returns the
            // same text.
            get { return _dtEmissao != DateTime.MinValue ? _dtEmissao.ToShortDateString().ToString() : ""; }
            set
            {

            }
        }  

        [NoAutoDataLayerFill()]
        public string dsDataDeVencimento
        {
            // Same rule as the issue date: the MinValue marker gives "", otherwise the culture's
            // short date.
            get { return _dtVencimento != DateTime.MinValue ? _dtVencimento.ToShortDateString().ToString() : ""; }
            set
            {

            }
        }

        [NoAutoDataLayerFill()]
        public string dsDataDeLancamento
        {
            get { return _dtLancamento != DateTime.MinValue ? _dtLancamento.ToShortDateString().ToString() : ""; }
            set
            {

            }
        }

        [NoAutoDataLayerFill()]
        public string nrFrequenciaText
        {
            // None gives a single space. Otherwise Enum.ToString gives the member name, or the
            // number if the value is not a named member.
            get { return _nrFrequencia != FrequenciaLancamento.None ? _nrFrequencia.ToString() : " "; }
            set
            {

            }
        } 
    
        public string dsNomeImposto
        {
            get
            {
                // A null name reads as " ", so the report never receives null here. An empty
                // string passes through unchanged.
                return _dsNomeImposto != null ? _dsNomeImposto : " ";
            }
            set
            {
                _dsNomeImposto = value;
            }
        }

        [NoAutoDataLayerFill()]
        public string nrModalidadeText
        {
            // Same rule as the frequency: None gives " ", otherwise the enum's name.
            get { return _nrModalidade != ModalidadeDeLancamentoFinanceiro.None ? _nrModalidade.ToString() : " "; }
            set
            {

            }
        } 

		  
        
        public int cdLancamentoFinanceiro
        {
            get
            {
                return _cdLancamentoFinanceiro;
            }
            set
            {
                _cdLancamentoFinanceiro = value;
            }
        }
		  
        
        public decimal vlValorLancamentoComSinal
        {
            get
            {
                return _vlValorLancamentoComSinal;
            }
            set
            {
                _vlValorLancamentoComSinal = value;
            }
        }
		  
        
        [NoAutoDataLayerFill()]
        public string dsValorLancamentoComSinal
        {
            // decimal.MinValue gives "". Otherwise ToString() uses the current culture, so 1234.5m
            // prints as "1234,5" under a comma-decimal culture, and a negative amount keeps its
            // minus sign.
            get { return _vlValorLancamentoComSinal != decimal.MinValue ? _vlValorLancamentoComSinal.ToString() : ""; }
            set
            {

            }
        }

        public decimal vlValorLiquidoComSinal
        {
            get
            {
                return _vlValorLiquidoComSinal;
            }
            set
            {
                _vlValorLiquidoComSinal = value;
            }
        }
		  
        
        [NoAutoDataLayerFill()]
        public string dsValorLiquidoComSinal
        {
            // Same marker rule and culture-dependent formatting as the posted value above.
            get { return _vlValorLiquidoComSinal != decimal.MinValue ? _vlValorLiquidoComSinal.ToString() : ""; }
            set
            {

            }
        }

        /// <summary>
        /// There is no string counterpart for this amount, so its decimal.MinValue marker reaches
        /// callers unchanged.
        /// </summary>
        public decimal vlValorImposto
        {
            get
            {
                return _vlValorImposto;
            }
            set
            {
                _vlValorImposto = value;
            }
        }
		  
        
        public int cdAgrupamento
        {
            get
            {
                return _cdAgrupamento;
            }
            set
            {
                _cdAgrupamento = value;
            }
        }
		  
        
        public bool inPago
        {
            get
            {
                return _inPago;
            }
            set
            {
                _inPago = value;
            }
        }
		  
        
        public int cdImpostoRetidoNaFonte
        {
            get
            {
                return _cdImpostoRetidoNaFonte;
            }
            set
            {
                _cdImpostoRetidoNaFonte = value;
            }
        }
		  
        
        public ModalidadeDeLancamentoFinanceiro nrModalidade
        {
            get
            {
                return _nrModalidade;
            }
            set
            {
                _nrModalidade = value;
            }
        }
		  
        
        public FrequenciaLancamento nrFrequencia
        {
            get
            {
                return _nrFrequencia;
            }
            set
            {
                _nrFrequencia = value;
            }
        }
		  
        
        /// <summary>
        /// Starts at Int32.MinValue like the keys, so an unset count reads as a large negative
        /// number, not zero.
        /// </summary>
        public int nrNumeroDeRecorrentesNaoPagos
        {
            get
            {
                return _nrNumeroDeRecorrentesNaoPagos;
            }
            set
            {
                _nrNumeroDeRecorrentesNaoPagos = value;
            }
        }
		  

    
       //addProperties
    }  
}
