/*
 * Holds one row of an open advance balance: client, contract and processo ids, numbers and titles,
 * an applicability code and text, a credit date, a balance date and a balance value. Each stored
 * property maps to a column through ColumnAttributes. Three read-only properties marked
 * NoAutoDataLayerFill join a number and its text into a "number - name" label. Each label is empty
 * while its number still holds int.MinValue, the value every int field starts with.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    public class MTESValorAbertoAdiantamento : IMessage
    {
        #region Campos de Valores Decimais.

        decimal _vlSaldo = decimal.MinValue;

        #endregion


        #region Campos de Valores DATATIME.

        DateTime _dtCredito = DateTime.MinValue;

        DateTime _dtSaldo = DateTime.MinValue;

		#endregion


		#region Campos de Valores Inteiro.

		/// <summary>
		/// The labels below test only the nr fields, so a row with cdCliente set but nrCliente
		/// unset still gives an empty client label.
		/// </summary>
		int _cdCliente = int.MinValue;
		int _nrCliente = int.MinValue;
		int _cdContrato = int.MinValue;
		int _nrContrato = int.MinValue;
		int _cdProcesso = int.MinValue;
		int _nrProcesso = int.MinValue;
		int _nrAplicabilidade = int.MinValue;

		#endregion




		#region Campos de Valores STRING.

		/// <summary>
		/// The text fields start null; the labels below concatenate them without a null check.
		/// </summary>
		string _nmCliente = null;
		string _dsTituloContrato = null;
		string _dsTituloProcesso = null;
		string _dsAplicabilidade = null;


        #endregion


        #region Propriedades

		[ColumnAttributes("cdCliente", typeof(int), false)]
		public int cdCliente
		{
			get{ return _cdCliente;}
			set{ _cdCliente = value; }
		}

		[ColumnAttributes("nrCliente", typeof(int), false)]
		public int nrCliente
		{
			get{ return _nrCliente;}
			set{ _nrCliente = value; }
		}

		[ColumnAttributes("nmCliente", typeof(string), false)]
		public string nmCliente
		{
			get{ return _nmCliente;}
			set{ _nmCliente = value; }
		}

		[ColumnAttributes("cdContrato", typeof(int), false)]
		public int cdContrato
		{
			get{ return _cdContrato;}
			set{ _cdContrato = value; }
		}

		[ColumnAttributes("nrContrato", typeof(int), false)]
		public int nrContrato
		{
			get{ return _nrContrato;}
			set{ _nrContrato = value; }
		}

		[ColumnAttributes("dsTituloContrato", typeof(string), false)]
		public string dsTituloContrato
		{
			get{ return _dsTituloContrato;}
			set{ _dsTituloContrato = value; }
		}

		[ColumnAttributes("cdProcesso", typeof(int), false)]
		public int cdProcesso
		{
			get{ return _cdProcesso;}
			set{ _cdProcesso = value; }
		}

		[ColumnAttributes("nrProcesso", typeof(int), false)]
		public int nrProcesso
		{
			get{ return _nrProcesso;}
			set{ _nrProcesso = value; }
		}

		[ColumnAttributes("dsTituloProcesso", typeof(string), false)]
		public string dsTituloProcesso
		{
			get{ return _dsTituloProcesso;}
			set{ _dsTituloProcesso = value; }
		}

		[ColumnAttributes("dtCredito", typeof(DateTime), false)]
		public DateTime dtCredito
		{
			get{ return _dtCredito;}
			set{ _dtCredito = value; }
		}

		[ColumnAttributes("nrAplicabilidade", typeof(int), false)]
		public int nrAplicabilidade
		{
			get{ return _nrAplicabilidade;}
			set{ _nrAplicabilidade = value; }
		}

		[ColumnAttributes("dsAplicabilidade", typeof(string), false)]
		public string dsAplicabilidade
		{
			get{ return _dsAplicabilidade;}
			set{ _dsAplicabilidade = value; }
		}

		/// <summary>
		/// Reads and writes _dtSaldo; the attribute maps it to column dtSaldo, while callers use
		/// the property name _tSaldo.
		/// </summary>
		[ColumnAttributes("dtSaldo", typeof(DateTime), false)]
		public DateTime _tSaldo
		{
			get{ return _dtSaldo;}
			set{ _dtSaldo = value; }
		}

		[ColumnAttributes("vlSaldo", typeof(decimal), false)]
		public decimal vlSaldo
		{
            get { return _vlSaldo; }
            set { _vlSaldo = value; }
        }


        [NoAutoDataLayerFill]
        public string dsNumeroNomeCliente
        {
            get
            {
                // With nrCliente 42 and nmCliente "X" this gives "42 - X"; if nmCliente is null
                // the + operator treats it as empty, giving "42 - ".
                if (nrCliente != int.MinValue)
                {
                    return nrCliente + " - " + nmCliente;
                }
                return string.Empty;
            }
        }

        [NoAutoDataLayerFill]
        public string dsNumeroNomeContrato
        {
            get
            {
                // Same rule for the contract: any value other than int.MinValue, including 0 or a
                // negative number, is formatted.
                if (nrContrato != int.MinValue)
                {
                    return nrContrato + " - " + dsTituloContrato;
                }
                return string.Empty;
            }
        }
        [NoAutoDataLayerFill]
        public string dsNumeroNomeProcesso
        {
            get
            {
                // Same rule for the processo number and its title.
                if (nrProcesso != int.MinValue)
                {
                    return nrProcesso + " - " + dsTituloProcesso;
                }
                return string.Empty;
            }
        }
        #endregion
    }
}
