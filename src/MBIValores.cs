/*
 * Holds one row of case values per folder: outcome and currency codes, requested, contingency,
 * expected and assessed amounts, and group, client, area, folder, title, party, status and claim
 * texts. Each stored property wraps a private field and carries a ColumnAttributes; nrPasta and
 * dsArea also carry a DataReference. Two read-only properties turn the enum values into display
 * text through BindListObject.Translate, and the file imports TORMETO.Framework.Windows.Forms
 * alongside the data attributes.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System;

namespace TORMETO.LawOffice.Messages {
    [Serializable]
    public class MBIValores : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// The seven int codes start at int.MinValue rather than 0, so an unfilled code is
        /// distinguishable from a real code of zero.
        /// </summary>
        private int _nrPasta = int.MinValue;
        private int _nrExito = int.MinValue;
        private int _nrMoeda = int.MinValue;
        /// <summary>
        /// Both enum fields start at their None member, which is also what the matching Text
        /// properties translate on a fresh object.
        /// </summary>
        private ValorApuradoExitoPerda _nrExitoPerda = ValorApuradoExitoPerda.None;
        private ExpectavivaReivindicacao _nrPorcentagemExito = ExpectavivaReivindicacao.None;
        private int _nrMoedaSolicitado = int.MinValue;
        private int _nrMoedaContigenciado = int.MinValue;
        private int _nrMoedaExpectativaApuracao = int.MinValue;
        private int _nrMoedaValorContigenciadoProcesso = int.MinValue;
        /// <summary>
        /// The five decimal amounts have no initialiser and start at 0m, so unlike the codes an
        /// unfilled amount cannot be told apart from a real zero.
        /// </summary>
        private decimal _vlSolicitado;
        private decimal _vlContigenciado;
        private decimal _vlExpectativaApuracao;
        private decimal _vlValorContigenciadoProcesso;
        private decimal _vlApurado;
        private string _dsGrupo;
        private string _dsCliente;
        private string _dsSituacao;
        private string _dsArea;
        private string _dsPasta;
        private string _dsTituloProcesso;
        private string _dsPoloAtivo;
        private string _dsPoloPassivo;
        private string _dsPedidoCausa;


		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrPasta", typeof(Int32), false)]
		[DataReference(typeof(MPasta), "nrPasta")]
		public int nrPasta {
			get { return _nrPasta; }
			set { _nrPasta = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrExito", typeof(Int32), false)]
		public int nrExito {
			get { return _nrExito; }
			set { _nrExito = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrMoeda", typeof(Int32), false)]
		public int nrMoeda {
			get { return _nrMoeda; }
			set { _nrMoeda = value; }
		}
		/// <summary>
		/// The column type is the enum ValorApuradoExitoPerda itself, not Int32.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrExitoPerda", typeof(ValorApuradoExitoPerda), false)]
		public ValorApuradoExitoPerda nrExitoPerda {
			get { return _nrExitoPerda; }
			set { _nrExitoPerda = value; }
		}
        /// <summary>
        /// Computed on every read from nrExitoPerda: the member name from ToString, for example
        /// None on a fresh object, is passed with the enum type to BindListObject.Translate and its
        /// result is returned. It has no setter, field or ColumnAttributes, so it is derived only
        /// and never stored.
        /// </summary>
        public string nrExitoPerdaText
        {
            get { return BindListObject.Translate(typeof(ValorApuradoExitoPerda), nrExitoPerda.ToString()); }
        }
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrPorcentagemExito", typeof(ExpectavivaReivindicacao), false)]
		public ExpectavivaReivindicacao nrPorcentagemExito {
			get { return _nrPorcentagemExito; }
			set { _nrPorcentagemExito = value; }
		}
        /// <summary>
        /// Works like nrExitoPerdaText but on nrPorcentagemExito with the ExpectavivaReivindicacao
        /// type; because it is computed on read, it follows nrPorcentagemExito as soon as that is
        /// set.
        /// </summary>
        public string nrPorcentagemExitoText
        {
            get { return BindListObject.Translate(typeof(ExpectavivaReivindicacao), nrPorcentagemExito.ToString()); }
        }
		/// <summary>
		/// Each of the four nrMoeda codes that follow shares its suffix with one vl amount below,
		/// for example nrMoedaSolicitado with vlSolicitado; nrMoeda itself has no amount of its own
		/// name.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrMoedaSolicitado", typeof(Int32), false)]
		public int nrMoedaSolicitado {
			get { return _nrMoedaSolicitado; }
			set { _nrMoedaSolicitado = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrMoedaContigenciado", typeof(Int32), false)]
		public int nrMoedaContigenciado {
			get { return _nrMoedaContigenciado; }
			set { _nrMoedaContigenciado = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrMoedaExpectativaApuracao", typeof(Int32), false)]
		public int nrMoedaExpectativaApuracao {
			get { return _nrMoedaExpectativaApuracao; }
			set { _nrMoedaExpectativaApuracao = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrMoedaValorContigenciadoProcesso", typeof(Int32), false)]
		public int nrMoedaValorContigenciadoProcesso {
			get { return _nrMoedaValorContigenciadoProcesso; }
			set { _nrMoedaValorContigenciadoProcesso = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlSolicitado", typeof(decimal), false)]
		public decimal vlSolicitado {
			get { return _vlSolicitado; }
			set { _vlSolicitado = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlContigenciado", typeof(decimal), false)]
		public decimal vlContigenciado {
			get { return _vlContigenciado; }
			set { _vlContigenciado = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlExpectativaApuracao", typeof(decimal), false)]
		public decimal vlExpectativaApuracao {
			get { return _vlExpectativaApuracao; }
			set { _vlExpectativaApuracao = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlValorContigenciadoProcesso", typeof(decimal), false)]
		public decimal vlValorContigenciadoProcesso {
			get { return _vlValorContigenciadoProcesso; }
			set { _vlValorContigenciadoProcesso = value; }
		}
		/// <summary>
		/// vlApurado is the only amount with no currency code sharing its suffix.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("vlApurado", typeof(decimal), false)]
		public decimal vlApurado {
			get { return _vlApurado; }
			set { _vlApurado = value; }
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
		/// <summary>
		/// dsArea references MArea's dsNome; dsPasta below has no DataReference here, unlike the
		/// per-case timesheet row.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeArea", typeof(String), false)]
		[DataReference(typeof(MArea), "dsNome")]
		public string dsArea {
			get { return _dsArea; }
			set { _dsArea = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomePasta", typeof(String), false)]
		public string dsPasta {
			get { return _dsPasta; }
			set { _dsPasta = value; }
		}
		/// <summary>
		/// dsTituloProcesso reads column dsTitulo, while the revenue row maps its dsTituloProcesso
		/// to a column of the same name.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsTitulo", typeof(String), false)]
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
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsSituacao", typeof(String), false)]
		public string dsSituacao {
			get { return _dsSituacao; }
			set { _dsSituacao = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsPedidoCausa", typeof(String), false)]
		public string dsPedidoCausa {
			get { return _dsPedidoCausa; }
			set { _dsPedidoCausa = value; }
		}
	}
}
