/*
 * Describes one TTESCredito row: cdPagador, cdMoeda, dates, a document number and a set of decimal
 * amounts, each declared against a column of the same name through ColumnAttributes. cdCredito is
 * the identity primary key. No amount is derived here; vlSaldo, vlRecebido and the others are
 * stored exactly as assigned. Every value-type field starts at its MinValue and the strings at
 * null, so an unset field never looks like a real zero.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Linq.Expressions;

namespace TORMETO.LawOffice.Messages.Modulo.TES
{
	/// <summary>
	/// cdCredito, cdPagador, cdMoeda, vlOriginal, vlTaxaCambio, dtCredito, nrDocumento, dtLancamento, vlRecebido, 
    /// vlMulta, vlJuros, vlAjusteCambial, vlSaldo, cdContaFinanceira, cdFuncionario, nrOrigem, nrChave, dsForma, vlUtilizado
    /// </summary>
	[Serializable()]
    [DefaultTableName("TTESCredito")]
	public class MTESCredito : IMessage
	{
		/// <summary>
		/// Both dates start at DateTime.MinValue rather than at the current date.
		/// </summary>
		private DateTime _dtCredito = DateTime.MinValue;
		/// <summary>
		/// nrDocumento is a string, so document numbers with letters or leading zeros survive,
		/// unlike the int nrOrigem and nrChave.
		/// </summary>
		private string _nrDocumento;
		private DateTime _dtLancamento = DateTime.MinValue;
		/// <summary>
		/// Every amount starts at Decimal.MinValue, about -7.9 × 10^28. Adding an unset amount to a
		/// negative one throws OverflowException, and adding it to a positive one gives a large
		/// negative result instead of the positive value.
		/// </summary>
		private decimal _vlOriginal = Decimal.MinValue;
		/// <summary>
		/// vlTaxaCambio is kept beside vlOriginal, but nothing here multiplies them; any converted
		/// value is computed by the caller.
		/// </summary>
		private decimal _vlTaxaCambio = Decimal.MinValue;
		private decimal _vlRecebido = Decimal.MinValue;
		private decimal _vlMulta = Decimal.MinValue;
		private decimal _vlJuros = Decimal.MinValue;
		private decimal _vlAjusteCambial = Decimal.MinValue;
		/// <summary>
		/// vlSaldo is stored, not recalculated from vlRecebido, vlMulta, vlJuros or
		/// vlAjusteCambial, so changing those leaves it unchanged until it is set too.
		/// </summary>
		private decimal _vlSaldo = Decimal.MinValue;
        private decimal _vlUtilizado = Decimal.MinValue;
		/// <summary>
		/// Int codes start at Int32.MinValue, which lies outside any zero-or-positive code range.
		/// </summary>
		private int _cdCredito = Int32.MinValue;
		private int _cdPagador = Int32.MinValue;
		private int _cdMoeda = Int32.MinValue;
		private int _cdContaFinanceira = Int32.MinValue;
		private int _cdFuncionario = Int32.MinValue;
		private int _nrOrigem = Int32.MinValue;
        private int _nrChave = Int32.MinValue;
		private string _dsForma;

        /// <summary>
        /// vlUtilizado: Utilizado apenas para trazer o valor do credito utilizado no mês.
        /// </summary>
        [ColumnAttributes("vlUtilizado", typeof(decimal), false)]
        public decimal vlUtilizado
        {
            get { return _vlUtilizado; }
            set { _vlUtilizado = value; }
        }

        /// <summary>
        /// Has no doc comment but is declared through ColumnAttributes like the other properties.
        /// </summary>
        [ColumnAttributes("dsForma", typeof(string), false)]
        public string dsForma
        {
            get { return _dsForma; }
            set { _dsForma = value; }
        }

		/// <summary>
		/// cdCredito
		/// </summary>
        [ColumnAttributes("cdCredito", typeof(int), false)]
        [Identity]
        [PrimaryKey]
		public int cdCredito
		{
			// Carries both Identity and PrimaryKey, making it the only key property of the
			// message; it stays Int32.MinValue until assigned.
			get { return _cdCredito; }
			set { _cdCredito = value; }
		}

		/// <summary>
		/// cdPagador
		/// </summary>
        [ColumnAttributes("cdPagador", typeof(int), false)]
        public int cdPagador
		{
			get { return _cdPagador; }
			set { _cdPagador = value; }
		}

		/// <summary>
		/// cdMoeda
		/// </summary>
        [ColumnAttributes("cdMoeda", typeof(int), false)]
        public int cdMoeda
		{
			get { return _cdMoeda; }
			set { _cdMoeda = value; }
		}

		/// <summary>
		/// vlOriginal
		/// </summary>
        [ColumnAttributes("vlOriginal", typeof(decimal), false)]
        public decimal vlOriginal
		{
			get { return _vlOriginal; }
			set { _vlOriginal = value; }
		}

		/// <summary>
		/// vlTaxaCambio
		/// </summary>
        [ColumnAttributes("vlTaxaCambio", typeof(decimal), false)]
        public decimal vlTaxaCambio
		{
			get { return _vlTaxaCambio; }
			set { _vlTaxaCambio = value; }
		}

		/// <summary>
		/// dtCredito
		/// </summary>
        [ColumnAttributes("dtCredito", typeof(DateTime), false)]
        public DateTime dtCredito
		{
			get { return _dtCredito; }
			set { _dtCredito = value; }
		}

		/// <summary>
		/// nrDocumento
		/// </summary>
        [ColumnAttributes("nrDocumento", typeof(string), false)]
        public string nrDocumento
		{
			get { return _nrDocumento; }
			set { _nrDocumento = value; }
		}

		/// <summary>
		/// dtLancamento
		/// </summary>
        [ColumnAttributes("dtLancamento", typeof(DateTime), false)]
        public DateTime dtLancamento
		{
			get { return _dtLancamento; }
			set { _dtLancamento = value; }
		}

		/// <summary>
		/// vlRecebido
		/// </summary>
        [ColumnAttributes("vlRecebido", typeof(decimal), false)]
        public decimal vlRecebido
		{
			get { return _vlRecebido; }
			set { _vlRecebido = value; }
		}

		/// <summary>
		/// vlMulta
		/// </summary>
        [ColumnAttributes("vlMulta", typeof(decimal), false)]
        public decimal vlMulta
		{
			get { return _vlMulta; }
			set { _vlMulta = value; }
		}

		/// <summary>
		/// vlJuros
		/// </summary>
        [ColumnAttributes("vlJuros", typeof(decimal), false)]
        public decimal vlJuros
		{
			get { return _vlJuros; }
			set { _vlJuros = value; }
		}

		/// <summary>
		/// vlAjusteCambial
		/// </summary>
        [ColumnAttributes("vlAjusteCambial", typeof(decimal), false)]
        public decimal vlAjusteCambial
		{
			get { return _vlAjusteCambial; }
			set { _vlAjusteCambial = value; }
		}

		/// <summary>
		/// vlSaldo
		/// </summary>
        [ColumnAttributes("vlSaldo", typeof(decimal), false)]
        public decimal vlSaldo
		{
			get { return _vlSaldo; }
			set { _vlSaldo = value; }
		}

		/// <summary>
		/// cdContaFinanceira
		/// </summary>
        [ColumnAttributes("cdContaFinanceira", typeof(int), false)]
        public int cdContaFinanceira
		{
			get { return _cdContaFinanceira; }
			set { _cdContaFinanceira = value; }
		}

		/// <summary>
		/// cdFuncionario
		/// </summary>
        [ColumnAttributes("cdFuncionario", typeof(int), false)]
        public int cdFuncionario
		{
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}

		/// <summary>
		/// nrOrigem
		/// </summary>
        [ColumnAttributes("nrOrigem", typeof(int), false)]
        public int nrOrigem
		{
			get { return _nrOrigem; }
			set { _nrOrigem = value; }
		}

		/// <summary>
		/// nrChave
		/// </summary>
        [ColumnAttributes("nrChave", typeof(int), false)]
        public int nrChave
		{
			// nrChave, like nrOrigem, is a plain int with no join declared, so what it points to
			// is not tied to any type here.
			get { return _nrChave; }
			set { _nrChave = value; }
		}
	}
}
