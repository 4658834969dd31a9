/*
 * Holds one row of revenue variation per client and month: fee and expense amounts each in reais
 * and in dollars, plus group, client, status, area, folder, title and party texts. Every property
 * is a plain wrapper over a private field with a ColumnAttributes naming its column, a type and
 * false; no DataReference is used in this row.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages {

    [Serializable]
    public class MBIVariacaoDeReceita : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Only cdCliente and the date carry sentinels, int.MinValue and DateTime.MinValue; the
        /// four decimal amounts start at 0m and the strings at null.
        /// </summary>
        private int _cdCliente = int.MinValue;
        private decimal _vlHonorariosReal;
        private decimal _vlHonorariosDolar;
        private decimal _vlDespesasReal;
        private decimal _vlDespesasDolar;
        private string _dsGrupo;
        private string _dsCliente;
        private string _dsSituacao;
        private string _dsArea;
        private string _dsPasta;
        private string _dsTituloProcesso;
        private string _dsPoloAtivo;
        private string _dsPoloPassivo;
        private DateTime _dtExecucao = DateTime.MinValue;

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdCliente", typeof(Int32), false)]
		public int cdCliente {
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}
		/// <summary>
		/// The fee column names spell out the currency: vlHonorariosReal reads
		/// vlValorHonorariosEmReais and vlHonorariosDolar reads vlValorHonorariosEmDolar.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlValorHonorariosEmReais", typeof(decimal), false)]
		public decimal vlHonorariosReal {
			get { return _vlHonorariosReal; }
			set { _vlHonorariosReal = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlValorHonorariosEmDolar", typeof(decimal), false)]
		public decimal vlHonorariosDolar {
			get { return _vlHonorariosDolar; }
			set { _vlHonorariosDolar = value; }
		}
		/// <summary>
		/// The expense columns are not symmetric: reais uses vlValorDespesaEmReais in the singular
		/// while dollars uses vlValorDespesasEmDolar in the plural, so the two strings differ by
		/// more than the currency word.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlValorDespesaEmReais", typeof(decimal), false)]
		public decimal vlDespesasReal {
			get { return _vlDespesasReal; }
			set { _vlDespesasReal = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlValorDespesasEmDolar", typeof(decimal), false)]
		public decimal vlDespesasDolar {
			get { return _vlDespesasDolar; }
			set { _vlDespesasDolar = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsGrupo", typeof(String), false)]
		public string dsGrupo {
			get { return _dsGrupo; }
			set { _dsGrupo = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeCliente", typeof(String), false)]
		public string dsCliente {
			get { return _dsCliente; }
			set { _dsCliente = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsSituacao", typeof(String), false)]
		public string dsSituacao {
			get { return _dsSituacao; }
			set { _dsSituacao = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeArea", typeof(String), false)]
		public string dsArea {
			get { return _dsArea; }
			set { _dsArea = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomePasta", typeof(String), false)]
		public string dsPasta {
			get { return _dsPasta; }
			set { _dsPasta = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsTituloProcesso", typeof(String), false)]
		public string dsTituloProcesso {
			get { return _dsTituloProcesso; }
			set { _dsTituloProcesso = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsPoloAtivo", typeof(String), false)]
		public string dsPoloAtivo {
			get { return _dsPoloAtivo; }
			set { _dsPoloAtivo = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsPoloPassivo", typeof(String), false)]
		public string dsPoloPassivo {
			get { return _dsPoloPassivo; }
			set { _dsPoloPassivo = value; }
		}
		/// <summary>
		/// As in the per-client and per-case timesheet rows, dtExecucao maps to column dtMesAno.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtMesAno", typeof(DateTime), false)]
		public DateTime dtExecucao {
			get { return _dtExecucao; }
			set { _dtExecucao = value; }
		}
    }
}
