/*
 * Holds one row of timesheet minutes per case: client, case, folder and task type codes,
 * debitable, non-debitable and relationship minute counts, three generic text fields, names of
 * group, client, area, folder, rite, parties and status, and a month date. Every property wraps a
 * private field and carries a ColumnAttributes with column name, type and false; four also carry a
 * DataReference naming MPasta, MArea or MProcesso and a member. Unfilled numbers read
 * int.MinValue, the task type None and the date DateTime.MinValue.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages {
    [Serializable]
    public class MBITimesheetPorProcesso : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// All six int fields start at int.MinValue rather than 0, so a count of zero minutes and a
        /// missing count are different values.
        /// </summary>
        private int _cdCliente = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private int _nrPasta = int.MinValue;
        private int _nrQtdMinutosDebitaveis = int.MinValue;
        private int _nrQtdMinutosNaoDebitaveis = int.MinValue;
        private int _nrQtdMinutosRelacionamento = int.MinValue;
        private string _dsGrupo;
        private string _dsCliente;
        private string _dsSituacao;
        private string _dsArea;
        private string _dsPasta;
        private string _dsRito;
        private string _dsCampo1;
        private string _dsCampo2;
        private string _dsCampo3;
        private string _dsPoloAtivo;
        private string _dsPoloPassivo;
        /// <summary>
        /// Starts at TipoDeTarefa.None, the same starting task type the per-employee row sets in
        /// its constructor.
        /// </summary>
        private TipoDeTarefa _nrTipoTarefa = TipoDeTarefa.None;
        private DateTime _dtExecucao = DateTime.MinValue;


		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdCliente", typeof(Int32), false)]
		public int cdCliente {
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdProcesso", typeof(Int32), false)]
		public int cdProcesso {
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrTipoTarefa", typeof(TipoDeTarefa), false)]
		public TipoDeTarefa nrTipoTarefa {
			get { return _nrTipoTarefa; }
			set { _nrTipoTarefa = value; }
		}
		/// <summary>
		/// dsCampo1, dsCampo2 and dsCampo3 use the same name for property and column, carry no
		/// other attribute and are stored as given.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsCampo1", typeof(String), false)]
		public string dsCampo1 {
			get { return _dsCampo1; }
			set { _dsCampo1 = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsCampo2", typeof(String), false)]
		public string dsCampo2 {
			get { return _dsCampo2; }
			set { _dsCampo2 = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsCampo3", typeof(String), false)]
		public string dsCampo3 {
			get { return _dsCampo3; }
			set { _dsCampo3 = value; }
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
		/// <summary>
		/// Besides its column, nrPasta carries a DataReference to member nrPasta of MPasta; dsPasta
		/// below points at MPasta's dsAssunto and dsArea at MArea's dsNome.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrPasta", typeof(Int32), false)]
		[DataReference(typeof(MPasta), "nrPasta")]
		public int nrPasta {
			get { return _nrPasta; }
			set { _nrPasta = value; }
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
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeArea", typeof(String), false)]
		[DataReference(typeof(MArea), "dsNome")]
		public string dsArea {
			get { return _dsArea; }
			set { _dsArea = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomePasta", typeof(String), false)]
		[DataReference(typeof(MPasta), "dsAssunto")]
		public string dsPasta {
			get { return _dsPasta; }
			set { _dsPasta = value; }
		}
		/// <summary>
		/// dsRito maps to column dsNomeRito and references member dsNomeRito of MProcesso, while
		/// the other references here point at MPasta or MArea.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeRito", typeof(String), false)]
		[DataReference(typeof(MProcesso), "dsNomeRito")]
		public string dsRito {
			get { return _dsRito; }
			set { _dsRito = value; }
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
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsSituacao", typeof(String), false)]
		public string dsSituacao {
			get { return _dsSituacao; }
			set { _dsSituacao = value; }
		}
		/// <summary>
		/// Maps to column dtMesAno, as in the per-client row, not to a column named dtExecucao.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtMesAno", typeof(DateTime), false)]
		public DateTime dtExecucao {
			get { return _dtExecucao; }
			set { _dtExecucao = value; }
		}
    }
}
