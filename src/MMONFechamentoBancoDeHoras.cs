/*
 * Holds one closing record of an hours-bank billing, kept in the table named by DefaultTableName,
 * with totals tied to a client, a billing group of processes or a single process. Every key, value
 * and date starts at its type's MinValue, which the code uses to mean "not set", so readers must
 * check for that value before using a field. MMONFaturamentoBancoDeHorasSaldo extends this class
 * and builds formatted report text from these fields.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Classe de Mensagem da tabela TMONFechamentoBancoDeHoras,
    /// utilizada para valores de totais de processos, clientes e gurpo de processos
    /// que possuem Taxa de Faturamento
    /// </summary>
	[Serializable, DefaultTableName("TMONFechamentoBancoDeHoras")]
	public class MMONFechamentoBancoDeHoras : IMessage
	{
		#region Attributes

		private Int32 _cdFechamentoBancoDeHoras = Int32.MinValue;
		/// <summary>
		/// The derived report title checks cdCliente first, then the billing group, then
		/// cdProcesso. The first one that is not Int32.MinValue wins, so unused owners must stay at
		/// MinValue.
		/// </summary>
		private Int32 _cdCliente = Int32.MinValue;
		private Int32 _cdGrupoDeProcessosParaCobranca = Int32.MinValue;
		private Int32 _cdProcesso = Int32.MinValue;
		private Decimal _vlSaldo = Decimal.MinValue;
		private DateTime _dtLancamento = DateTime.MinValue;
		private Int32 _cdFechamentoCliente = Int32.MinValue;
		private decimal _vlValorMinimo = Decimal.MinValue;
		private decimal _vlValorMaximo = Decimal.MinValue;
		/// <summary>
		/// In the derived dsTotalASerCobrado, a MinValue difference or honorarium counts as zero.
		/// For example, honorários of 1000 with the difference unset gives 1000.
		/// </summary>
		private decimal _vlDiferenca = Decimal.MinValue;
		private decimal _vlTotalHonorarios = Decimal.MinValue;
		/// <summary>
		/// Defaults to Real rather than None. The derived minimum and maximum texts take their
		/// currency symbol from this field.
		/// </summary>
		private Moeda _nrMoeda = Moeda.Real;
		private decimal _vlTaxaCambio = Decimal.MinValue;

        #endregion
		#region Properties

		[PrimaryKey, Identity]
		public Int32 cdFechamentoBancoDeHoras
		{
			get {
				return _cdFechamentoBancoDeHoras;
			}
			set {
				_cdFechamentoBancoDeHoras = value;
			}
		}

		public Int32 cdCliente
		{
			get {
				return _cdCliente;
			}
			set {
				_cdCliente = value;
			}
		}

		public Int32 cdGrupoDeProcessosParaCobranca
		{
			get {
				return _cdGrupoDeProcessosParaCobranca;
			}
			set {
				_cdGrupoDeProcessosParaCobranca = value;
			}
		}

		public Int32 cdProcesso
		{
			get {
				return _cdProcesso;
			}
			set {
				_cdProcesso = value;
			}
		}

		public Int32 cdFechamentoCliente
		{
			get {
				return _cdFechamentoCliente;
			}
			set {
				_cdFechamentoCliente = value;
			}
		}

		public decimal vlSaldo
		{
			get {
				return _vlSaldo;
			}
			set {
				_vlSaldo = value;
			}
		}

		public decimal vlValorMinimo
		{
			get {
				return _vlValorMinimo;
			}
			set {
				_vlValorMinimo = value;
			}
		}

		public decimal vlValorMaximo
		{
			get {
				return _vlValorMaximo;
			}
			set {
				_vlValorMaximo = value;
			}
		}

		public decimal vlDiferenca
		{
			get {
				return _vlDiferenca;
			}
			set {
				_vlDiferenca = value;
			}
		}

		public Moeda nrMoeda
		{
			get
			{
				return _nrMoeda;
			}
			set
			{
				_nrMoeda = value;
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

		public Decimal vlTotalHonorarios
		{
			get
			{
				return _vlTotalHonorarios;
			}
			set
			{
				_vlTotalHonorarios = value;
			}
		}

		public decimal vlTaxaCambio
		{
			get {
				return _vlTaxaCambio;
			}
			set {
				_vlTaxaCambio = value;
			}
		}

		/// <summary>
		/// Turns the currency's enum name into display text through BindListObject's Moeda list. It
		/// has no setter.
		/// </summary>
		[NoAutoDataLayerFill]
		public String nrMoedaText {
			get {
				return BindListObject.Translate(typeof(Moeda),nrMoeda.ToString());
			}
		}

		#endregion
	}
}
