/*
 * Carries one receipt row as a flat message of amounts, credit and entry dates, numeric keys and
 * texts. Every property has a ColumnAttributes entry naming a column equal to its own name, giving
 * its field type and passing false, so the property name, the field type and the attribute stay in
 * step when edited. Unlike the table messages around it, it has no DefaultTableName, Serializable
 * or join attributes, and it takes ColumnAttributes from TORMETO.LawOffice.Messages.Attributes. It
 * performs no arithmetic: balances, fines, interest and exchange adjustments are stored exactly as
 * assigned.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	///  Mensagem para dados de MTESRecebimentos.
	/// </summary>
	public class MTESRecebimentos : IMessage  
	{

		#region Campos de Valores Decimais.

		/// <summary>
		/// Decimal fields start at decimal.MinValue, far below any real amount, so an unassigned
		/// value differs from a true zero. A sum that does not skip these fields would become a
		/// huge negative number.
		/// </summary>
		decimal _vlOriginal = decimal.MinValue;
		decimal _vlTaxaCambio = decimal.MinValue;
		decimal _vlRecebido = decimal.MinValue;
		decimal _vlMulta = decimal.MinValue;
		decimal _vlJuros = decimal.MinValue;
		decimal _vlAjusteCambial = decimal.MinValue;
		decimal _vlSaldo = decimal.MinValue;
		decimal _vlUtilizado = decimal.MinValue;

		#endregion


		#region Campos de Valores DATATIME.

		/// <summary>
		/// Both dates start at DateTime.MinValue until set.
		/// </summary>
		DateTime _dtCredito = DateTime.MinValue;
		DateTime _dtLancamento = DateTime.MinValue;

		#endregion


		#region Campos de Valores Inteiro.

		/// <summary>
		/// Int keys start at int.MinValue so that 0 stays a real value.
		/// </summary>
		int _cdCredito = int.MinValue;
		int _cdPagador = int.MinValue;
		int _cdMoeda = int.MinValue;
		int _cdContaFinanceira = int.MinValue;
		int _cdFuncionario = int.MinValue;
		/// <summary>
		/// nrOrigem is a raw int here, whereas MVAlocacaoDebito types its nrOrigem as
		/// AlocacaoDebitoOrigem, although both pair nrOrigem with nrChave.
		/// </summary>
		int _nrOrigem = int.MinValue;
		int _nrChave = int.MinValue;

		#endregion




		#region Campos de Valores STRING.

		/// <summary>
		/// String fields start explicitly null. nrFatura, nrParcela and nrDocumento are strings
		/// despite the nr prefix, so leading zeros or non-digit characters are kept exactly.
		/// </summary>
		string _dsTipoFatura = null;
		string _nrFatura = null;
		string _nmPagador = null;
		string _nrParcela = null;
		string _dsOrigem = null;
		string _nrDocumento = null;
		string _dsForma = null;


		#endregion


		/// <summary>
		/// Propriedades obtidas da tabela TFNRecebimento.
		/// </summary>
		#region Propriedades

		[ColumnAttributes("vlUtilizado", typeof(decimal), false)]
		public decimal vlUtilizado
		{
            // The column type declared in the attribute above is decimal, matching _vlUtilizado;
            // changing one without the other breaks the pair.
            get { return _vlUtilizado; }
            set { _vlUtilizado = value; }
		}

		[ColumnAttributes("dsForma", typeof(string), false)]
		public string dsForma
		{
            get { return _dsForma; }
            set { _dsForma = value; }
		}


		[ColumnAttributes("cdCredito", typeof(int), false)]
		public int cdCredito
		{
            get { return _cdCredito; }
            set { _cdCredito = value; }
		}

		[ColumnAttributes("dsTipoFatura", typeof(string), false)]
		public string dsTipoFatura
		{
            get { return _dsTipoFatura; }
            set { _dsTipoFatura = value; }
		}

		[ColumnAttributes("nrFatura", typeof(string), false)]
		public string nrFatura
		{
            get { return _nrFatura; }
            set { _nrFatura = value; }
		}

		[ColumnAttributes("cdPagador", typeof(int), false)]
		public int cdPagador
		{
            get { return _cdPagador; }
            set { _cdPagador = value; }
		}

		[ColumnAttributes("nmPagador", typeof(string), false)]
		public string nmPagador
		{
            get { return _nmPagador; }
            set { _nmPagador = value; }
		}

		[ColumnAttributes("nrParcela", typeof(string), false)]
		public string nrParcela
		{
            get { return _nrParcela; }
            set { _nrParcela = value; }
		}

		[ColumnAttributes("dsOrigem", typeof(string), false)]
		public string dsOrigem
		{
			get{ return _dsOrigem;}
			set{ _dsOrigem = value; }
		}

		[ColumnAttributes("cdMoeda", typeof(int), false)]
		public int cdMoeda
		{
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
		}

		[ColumnAttributes("vlOriginal", typeof(decimal), false)]
		public decimal vlOriginal
		{
            get { return _vlOriginal; }
            set { _vlOriginal = value; }
		}

		/// <summary>
		/// Nothing here computes vlRecebido or vlAjusteCambial from vlOriginal and vlTaxaCambio;
		/// each is an independent column.
		/// </summary>
		[ColumnAttributes("vlTaxaCambio", typeof(decimal), false)]
		public decimal vlTaxaCambio
		{
            get { return _vlTaxaCambio; }
            set { _vlTaxaCambio = value; }
		}

		[ColumnAttributes("dtCredito", typeof(DateTime), false)]
		public DateTime dtCredito
		{
            get { return _dtCredito; }
            set { _dtCredito = value; }
		}

		[ColumnAttributes("nrDocumento", typeof(string), false)]
		public string nrDocumento
		{
            get { return _nrDocumento; }
            set { _nrDocumento = value; }
		}

		[ColumnAttributes("dtLancamento", typeof(DateTime), false)]
		public DateTime dtLancamento
		{
            get { return _dtLancamento; }
            set { _dtLancamento = value; }
		}

		[ColumnAttributes("vlRecebido", typeof(decimal), false)]
		public decimal vlRecebido
		{
            get { return _vlRecebido; }
            set { _vlRecebido = value; }
		}

		[ColumnAttributes("vlMulta", typeof(decimal), false)]
		public decimal vlMulta
		{
            get { return _vlMulta; }
            set { _vlMulta = value; }
		}

		[ColumnAttributes("vlJuros", typeof(decimal), false)]
		public decimal vlJuros
		{
            get { return _vlJuros; }
            set { _vlJuros = value; }
		}

		[ColumnAttributes("vlAjusteCambial", typeof(decimal), false)]
		public decimal vlAjusteCambial
		{
            get { return _vlAjusteCambial; }
            set { _vlAjusteCambial = value; }
		}

		/// <summary>
		/// vlSaldo is stored as given, not recalculated from vlRecebido and vlUtilizado.
		/// </summary>
		[ColumnAttributes("vlSaldo", typeof(decimal), false)]
		public decimal vlSaldo
		{
            get { return _vlSaldo; }
            set { _vlSaldo = value; }
		}

		[ColumnAttributes("cdContaFinanceira", typeof(int), false)]
		public int cdContaFinanceira
		{
            get { return _cdContaFinanceira; }
            set { _cdContaFinanceira = value; }
		}

		[ColumnAttributes("cdFuncionario", typeof(int), false)]
		public int cdFuncionario
		{
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
		}

		[ColumnAttributes("nrOrigem", typeof(int), false)]
		public int nrOrigem
		{
            get { return _nrOrigem; }
            set { _nrOrigem = value; }
		}

		/// <summary>
		/// nrChave is the last mapped column; like the other ints it reads int.MinValue until
		/// filled.
		/// </summary>
		[ColumnAttributes("nrChave", typeof(int), false)]
		public int nrChave
		{
            get { return _nrChave; }
            set { _nrChave = value; }
        }

        #endregion
	}
}
