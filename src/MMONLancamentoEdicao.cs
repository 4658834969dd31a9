/*
 * Declares the abstract base message for a financial entry, mapped through DefaultTableName to
 * TMONLancamentoFinanceiro. Each table column is a field with a paired property. Most fields use
 * MinValue as their "not set" default. The exceptions are the entry amount, which starts at zero,
 * the version, which starts at 1, and the currency, which starts at Moeda.Real. Two extra members
 * are computed rather than stored. vlValorLiquidoNaoNulo turns the unset net value into zero.
 * nrMoedaText turns the currency into display text. Subclasses add links, recurrence and taxes on
 * top of these columns.
 */
namespace TORMETO.LawOffice.Messages
{
	#region Usings
	using System;
	using System.Xml.Serialization;

	using TORMETO.Framework;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
	#endregion

	[Serializable()]    
    [DefaultTableName("TMONLancamentoFinanceiro")]
	public abstract class MMONLancamentoEdicao : TORMETO.Framework.IMessage
	{
		#region Atributos

		// Atributos da tabela
		private int _cdLancamentoFinanceiro = int.MinValue;				// cdLancamentoFinanceiro			
		private int _cdAgrupamento = int.MinValue;						// cdAgrupamento					
        /// <summary>
        /// The entry amount starts at zero, while the net amount beside it starts at
        /// Decimal.MinValue. Readers can therefore treat the gross value as always numeric, but
        /// they must check the net value for the unset marker.
        /// </summary>
        private decimal _vlValorLancamento = (decimal)0;                // vlValorLancamento				
        private decimal _vlValorLiquido = Decimal.MinValue;				// vlValorLiquido					
		private DateTime _dtLancamento = DateTime.MinValue;				// dtLancamento						
		private DateTime _dtInclusaoRegistro = DateTime.MinValue;		// dtInclusaoRegistro				
		private int _cdCategoriaLancamento = int.MinValue;				// cdCategoriaLancamento			
		private int _cdEscritorio = int.MinValue;						// cdEscritorio						
		private int _cdUsuarioAutor = int.MinValue;						// cdUsuarioAutor					
		private Moeda _nrMoeda = Moeda.Real;							// nrMoeda							
		private decimal _vlTaxaCambio = Decimal.MinValue;				// vlTaxaCambio						
		private int _cdLancamentoFinanceiroOrigem = int.MinValue;		// cdLancamentoFinanceiroOrigem		
		/// <summary>
		/// The version starts at 1, not at a MinValue marker, so a new entry already carries a
		/// usable version number.
		/// </summary>
		private int _nrVersao = 1;										// nrVersao							
        private int _nrCompetencia = int.MinValue;                      // nrCompetencia							
        private DateTime _dtEmissao = DateTime.MinValue;            // dtEmissao						
		private string _nrNotaFiscal = null;							// nrNotaFiscal

		#endregion

		#region Propriedades de tabela

		public int cdLancamentoFinanceiro
		{
			get { return _cdLancamentoFinanceiro; }
			set { _cdLancamentoFinanceiro = value; }
		}

		public int cdAgrupamento
		{
			get { return _cdAgrupamento; }
			set { _cdAgrupamento = value; }
		}

		public decimal vlValorLancamento
		{
			get { return _vlValorLancamento; }
			set { _vlValorLancamento = value; }
		}

		public decimal vlValorLiquido
		{
			get { return _vlValorLiquido; }
			set { _vlValorLiquido = value; }
		}

		/// <summary>
		/// Reads the net value with the unset marker replaced by zero. For example, vlValorLiquido
		/// = Decimal.MinValue reads as 0.0m, while 150.25 reads as 150.25. Writes go straight
		/// through, so assigning Decimal.MinValue here restores the unset state. XmlIgnore keeps
		/// this duplicate of vlValorLiquido out of XML serialization.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[NoAutoDataLayerFill()]
		public decimal vlValorLiquidoNaoNulo
		{
			get { return this.vlValorLiquido == Decimal.MinValue ? 0.0m : this.vlValorLiquido; }
			set	{ this.vlValorLiquido = value; }
		}

		public DateTime dtLancamento
		{
			get { return _dtLancamento; }
			set { _dtLancamento = value; }
		}

		public DateTime dtInclusaoRegistro
		{
			get { return _dtInclusaoRegistro; }
			set { _dtInclusaoRegistro = value; }
		}

		public int cdCategoriaLancamento
		{
			get { return _cdCategoriaLancamento; }
			set { _cdCategoriaLancamento = value; }
		}

		public int cdEscritorio
		{
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}

		public int cdUsuarioAutor
		{
			get { return _cdUsuarioAutor; }
			set { _cdUsuarioAutor = value; }
		}

		public Moeda nrMoeda
		{
			get { return _nrMoeda; }
			set { _nrMoeda = value; }
		}

		public decimal vlTaxaCambio
		{
			get { return _vlTaxaCambio; }
			set { _vlTaxaCambio = value; }
		}

		public int cdLancamentoFinanceiroOrigem
		{
			get { return _cdLancamentoFinanceiroOrigem; }
			set { _cdLancamentoFinanceiroOrigem = value; }
		}

        /// <summary>
        /// A read-only display form of nrMoeda. It passes the enum member's name to
        /// BindListObject.Translate with the Moeda type and returns the result. Because it has no
        /// setter and is marked NoAutoDataLayerFill, it is derived each time it is read rather than
        /// stored.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrMoedaText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString());
            }
        }	

		public DateTime dtEmissao
		{
			get { return _dtEmissao; }
			set { _dtEmissao = value; }
		}

		public string nrNotaFiscal
		{
			get { return _nrNotaFiscal; }
			set { _nrNotaFiscal = value; }
		}

		public int nrVersao
		{
			get { return _nrVersao; }
			set { _nrVersao = value; }
		}

        public int nrCompetencia
		{
			get { return _nrCompetencia; }
			set { _nrCompetencia = value; }
		}

		#endregion
	}
}
