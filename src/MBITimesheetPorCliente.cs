/*
 * Holds one row of timesheet minutes per client: three minute counts split into debitable,
 * non-debitable and relationship time, plus group, client and status text and a date. Each
 * property wraps a private field and carries a ColumnAttributes giving a column name, a type and
 * false, and the accessors pass values through unchanged.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages {
    [Serializable]
    public class MBITimesheetPorCliente : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// The client id and the three minute counts start at int.MinValue, not 0, so a count never
        /// filled reads int.MinValue; adding one such value into a total would drive it about 2.1
        /// billion below zero.
        /// </summary>
        private int _cdCliente = int.MinValue;
        private int _nrQtdMinutosDebitaveis = int.MinValue;
        private int _nrQtdMinutosNaoDebitaveis = int.MinValue;
        private int _nrQtdMinutosRelacionamento = int.MinValue;
        private string _dsGrupo;
        private string _dsCliente;
        private string _dsSituacao;
        private DateTime _dtExecucao = DateTime.MinValue;


		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdCliente", typeof(Int32), false)]
		public int cdCliente {
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQtdMinutosDebitaveis", typeof(Int32), false)]
		public int nrQtdMinutosDebitaveis {
			get { return _nrQtdMinutosDebitaveis; }
			set { _nrQtdMinutosDebitaveis = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQtdMinutosNaoDebitaveis", typeof(Int32), false)]
		public int nrQtdMinutosNaoDebitaveis {
			get { return _nrQtdMinutosNaoDebitaveis; }
			set { _nrQtdMinutosNaoDebitaveis = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQtdMinutosRelacionamento", typeof(Int32), false)]
		public int nrQtdMinutosRelacionamento {
			get { return _nrQtdMinutosRelacionamento; }
			set { _nrQtdMinutosRelacionamento = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsGrupo", typeof(String), false)]
		public string dsGrupo {
			get { return _dsGrupo; }
			set { _dsGrupo = value; }
		}
		/// <summary>
		/// The attribute names column dsNomeCliente, so here the property name and the column name
		/// differ.
		/// </summary>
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
		/// <summary>
		/// Maps to column dtMesAno although the property is dtExecucao; the field starts at
		/// DateTime.MinValue when not filled.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtMesAno", typeof(DateTime), false)]
		public DateTime dtExecucao {
			get { return _dtExecucao; }
			set { _dtExecucao = value; }
		}
    }
}
