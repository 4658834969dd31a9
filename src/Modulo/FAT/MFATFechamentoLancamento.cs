// ************************************************************
// Projeto Generator - Classe gerada - APENAS MODIFICAR QUANDO FOR PARA RECRIAR
// Classe Wrapper da tabela TFATFechamentoLancamento 
// gerado por Projetoj Auto Generator em: 06/09/2013 13:30:28
// ************************************************************
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Holds one row of TFATFechamentoLancamento as plain get/set properties, with no joins and no
    /// computed members. Its cdFechamentoLancamento is the value carried by
    /// MFATFechamentoLancamentoRevisto and MFATFechamentoHoraTrabalhadaRevisto, and cdFechamento
    /// also appears in MFATFechamentoTaxaCambio. Those links rest on matching names only; no
    /// JoinAttribute declares them. Numeric, date and enum fields start at MinValue or None, and
    /// the four bool flags start false.
    /// </summary>
    [Serializable]

    [DefaultTableNameAttribute("TFATFechamentoLancamento")]

    public class MFATFechamentoLancamento : IMessage
    {

		private int _cdFechamentoLancamento = Int32.MinValue;

		[PrimaryKeyAttribute]
		[IdentityAttribute]
		public int cdFechamentoLancamento
		{
			get { return _cdFechamentoLancamento; }
			set { _cdFechamentoLancamento = value; }
		}

        private int _cdFechamento = Int32.MinValue;

		public int cdFechamento
		{
			get { return _cdFechamento; }
			set { _cdFechamento = value; }
		}

        private int _cdCliente = Int32.MinValue;

		public int cdCliente
		{
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

        private int _cdContrato = Int32.MinValue;

		public int cdContrato
		{
			get { return _cdContrato; }
			set { _cdContrato = value; }
		}

        private int _cdProcesso = Int32.MinValue;

		public int cdProcesso
		{
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}

		/// <summary>
		/// Stored next to cdRegraCobranca, a plain int, so nothing here checks that the key belongs
		/// to a rule of the chosen TipoDeRegraDeCobranca.
		/// </summary>
		private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.None;

		public TipoDeRegraDeCobranca nrTipo
		{
			get { return _nrTipo; }
			set { _nrTipo = value; }
		}

        private int _cdRegraCobranca = Int32.MinValue;

		public int cdRegraCobranca
		{
			get { return _cdRegraCobranca; }
			set { _cdRegraCobranca = value; }
		}

        private int _nrRecorrencia = Int32.MinValue;

		public int nrRecorrencia
		{
			get { return _nrRecorrencia; }
			set { _nrRecorrencia = value; }
		}

		/// <summary>
		/// The only Moeda field on the row. vlLancamento and the two vlMoedaConsolidada amounts
		/// have no Moeda of their own.
		/// </summary>
		private Moeda _cdMoeda = Moeda.None;

		public Moeda cdMoeda
		{
			get { return _cdMoeda; }
			set { _cdMoeda = value; }
		}

        private DateTime _dtVencimento = DateTime.MinValue;

		public DateTime dtVencimento
		{
			get { return _dtVencimento; }
			set { _dtVencimento = value; }
		}

        private decimal _vlLancamento = Decimal.MinValue;

		public decimal vlLancamento
		{
			get { return _vlLancamento; }
			set { _vlLancamento = value; }
		}

        /// <summary>
        /// Matches the cdPlanilhaHoras of the hour classes by name only.
        /// </summary>
        private int _cdPlanilhaHoras = Int32.MinValue;

		public int cdPlanilhaHoras
		{
			get { return _cdPlanilhaHoras; }
			set { _cdPlanilhaHoras = value; }
		}

        /// <summary>
        /// vlMoedaConsolidada and vlMoedaConsolidadaOriginal are independent fields. Setting one
        /// never changes the other, so keeping the original value intact is up to whoever writes
        /// them.
        /// </summary>
        private decimal _vlMoedaConsolidada = Decimal.MinValue;

		public decimal vlMoedaConsolidada
		{
			get { return _vlMoedaConsolidada; }
			set { _vlMoedaConsolidada = value; }
		}

        private decimal _vlMoedaConsolidadaOriginal = Decimal.MinValue;

		public decimal vlMoedaConsolidadaOriginal
		{
			get { return _vlMoedaConsolidadaOriginal; }
			set { _vlMoedaConsolidadaOriginal = value; }
		}

        /// <summary>
        /// The explicit false matches the C# default, as with the three flags below.
        /// </summary>
        private bool _inExcluido = false;

		public bool inExcluido
		{
			get { return _inExcluido; }
			set { _inExcluido = value; }
		}

        private string _dsTextoNota;

		public string dsTextoNota
		{
			get { return _dsTextoNota; }
			set { _dsTextoNota = value; }
		}

        /// <summary>
        /// A bare int, not an enum, starting at Int32.MinValue. No range is enforced here.
        /// </summary>
        private int _nrAplicabilidade = Int32.MinValue;

		public int nrAplicabilidade
		{
			get { return _nrAplicabilidade; }
			set { _nrAplicabilidade = value; }
		}

        private bool _inRegistroTransferido = false;

		public bool inRegistroTransferido
		{
			get { return _inRegistroTransferido; }
			set { _inRegistroTransferido = value; }
		}


        private bool _inFaturavel = false;

        public bool inFaturavel
        {
            get { return _inFaturavel; }
            set { _inFaturavel = value; }
        }

        private bool _inAgrupadoPorCategoriaNaNota = false;

        public bool inAgrupadoPorCategoriaNaNota
        {
            get { return _inAgrupadoPorCategoriaNaNota; }
            set { _inAgrupadoPorCategoriaNaNota = value; }
        }

    }
}
