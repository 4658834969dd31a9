/*
 * Flat row record for the agenda report: identifiers, descriptive texts and four date values, each
 * kept in a private field behind a property whose ColumnAttributes names its column. Every stored
 * property is a plain get/set with no validation. The one computed member, dsHierarquiaGrupos,
 * builds its result from dsHierarquia on each read by splitting the comma-separated text into
 * groups. It therefore has no field or column of its own.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MBIAgenda : TORMETO.Framework.IMessage
    {
        private string _dsSituacao;
        private string _dsTipo;
        private string _dsExecutor;
        private string _dsParticipante;
        private string _dsTituloCompromisso;
        private string _dsLocal;
        private string _dsNomeCliente;
        private string _dsTituloProcesso;
        private string _dsNumeroExterno;
        private string _dsDescricao;
        private string _dsDelegante;
        private string _dsArea;
        /// <summary>
        /// The two int fields have no initializer and start at zero, unlike the dates below, so
        /// zero here doubles as unset.
        /// </summary>
        private int _cdCompromisso;
        private int _nrPasta;
        private string _dsPasta;
        private string _dsPoloAtivo;
        private string _dsPoloPassivo;
        private string _nrInterno;
        private string _dsHierarquia;
        private string _dsUF;
        private string _dsComarca;
        private string _dsClassificacaoDePrazo;
        /// <summary>
        /// DateTime.MinValue marks a date that has not been filled. Because DateTime is a value
        /// type, callers compare against this value rather than null.
        /// </summary>
        private DateTime _dtInicio = DateTime.MinValue;
        private DateTime _dtFim = DateTime.MinValue;
        /// <summary>
        /// hrFim has its own field and column, independent of dtFim, and nothing in this class
        /// combines the two.
        /// </summary>
        private DateTime _hrFim = DateTime.MinValue;
        private DateTime _dtRealizacao = DateTime.MinValue;

        /// <summary>
        /// For every stored property in this class, the ColumnAttributes column name matches the
        /// property name and the declared type matches the property type.
        /// </summary>
        [ColumnAttributes("cdCompromisso", typeof(Int32), false)]
        public Int32 cdCompromisso
        {
            get { return _cdCompromisso; }
            set { _cdCompromisso = value; }
        }

        [ColumnAttributes("dsSituacao", typeof(String), false)]
        public String dsSituacao
        {
            get { return _dsSituacao; }
            set { _dsSituacao = value; }
        }

        [ColumnAttributes("dsTipo", typeof(String), false)]
        public String dsTipo
        {
            get { return _dsTipo; }
            set { _dsTipo = value; }
        }

        [ColumnAttributes("dsExecutor", typeof(String), false)]
        public String dsExecutor
        {
            get { return _dsExecutor; }
            set { _dsExecutor = value; }
        }

        [ColumnAttributes("dsParticipante", typeof(String), false)]
        public String dsParticipante
        {
            get { return _dsParticipante; }
            set { _dsParticipante = value; }
        }

        [ColumnAttributes("dsTituloCompromisso", typeof(String), false)]
        public String dsTituloCompromisso
        {
            get { return _dsTituloCompromisso; }
            set { _dsTituloCompromisso = value; }
        }

        [ColumnAttributes("dsLocal", typeof(String), false)]
        public String dsLocal
        {
            get { return _dsLocal; }
            set { _dsLocal = value; }
        }

        [ColumnAttributes("dsNomeCliente", typeof(String), false)]
        public String dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        [ColumnAttributes("dsTituloProcesso", typeof(String), false)]
        public String dsTituloProcesso
        {
            get { return _dsTituloProcesso; }
            set { _dsTituloProcesso = value; }
        }

        [ColumnAttributes("dsNumeroExterno", typeof(String), false)]
        public String dsNumeroExterno
        {
            get { return _dsNumeroExterno; }
            set { _dsNumeroExterno = value; }
        }

        [ColumnAttributes("dsDescricao", typeof(String), false)]
        public String dsDescricao
        {
            get { return _dsDescricao; }
            set { _dsDescricao = value; }
        }

        [ColumnAttributes("dtInicio", typeof(DateTime), false)]
        public DateTime dtInicio
        {
            get { return _dtInicio; }
            set { _dtInicio = value; }
        }

        [ColumnAttributes("dtFim", typeof(DateTime), false)]
        public DateTime dtFim
        {
            get { return _dtFim; }
            set { _dtFim = value; }
        }

        [ColumnAttributes("hrFim", typeof(DateTime), false)]
        public DateTime hrFim
        {
            get { return _hrFim; }
            set { _hrFim = value; }
        }

        [ColumnAttributes("dtRealizacao", typeof(DateTime), false)]
        public DateTime dtRealizacao
        {
            get { return _dtRealizacao; }
            set { _dtRealizacao = value; }
        }

        /// <summary>
        /// nrPasta and dsPasta are independent values from separate columns, and setting one does
        /// not change the other.
        /// </summary>
        [ColumnAttributes("nrPasta", typeof(Int32), false)]
        public Int32 nrPasta
        {
            get { return _nrPasta; }
            set { _nrPasta = value; }
        }

        [ColumnAttributes("dsPasta", typeof(String), false)]
        public String dsPasta
        {
            get { return _dsPasta; }
            set { _dsPasta = value; }
        }

        [ColumnAttributes("dsPoloAtivo", typeof(String), false)]
        public String dsPoloAtivo
        {
            get { return _dsPoloAtivo; }
            set { _dsPoloAtivo = value; }
        }

        [ColumnAttributes("dsPoloPassivo", typeof(String), false)]
        public String dsPoloPassivo
        {
            get { return _dsPoloPassivo; }
            set { _dsPoloPassivo = value; }
        }

        /// <summary>
        /// Despite the nr prefix, nrInterno is declared and mapped as String, so it can hold
        /// non-digit text and keeps any leading zeros.
        /// </summary>
        [ColumnAttributes("nrInterno", typeof(String), false)]
        public String nrInterno
        {
            get { return _nrInterno; }
            set { _nrInterno = value; }
        }

        /// <summary>
        /// dsHierarquia is the raw text behind dsHierarquiaGrupos, so setting it changes what the
        /// next read of that property returns.
        /// </summary>
        [ColumnAttributes("dsHierarquia", typeof(String), false)]
        public String dsHierarquia
        {
            get { return _dsHierarquia; }
            set { _dsHierarquia = value; }
        }

        /// <summary>
        /// A new array is built on every read, so changing the returned array does not touch
        /// dsHierarquia. This property carries no ColumnAttributes, unlike the stored ones.
        /// String.Split keeps empty entries and does not trim, so "A, B,,C" yields "A", " B", ""
        /// and "C".
        /// </summary>
        public String[] dsHierarquiaGrupos
        {
            get
            {
                // A null hierarchy yields an empty array rather than null, so callers can loop
                // without a null check. An empty string instead goes on to Split and yields one
                // empty entry.
                if (_dsHierarquia == null)
                    return new String[0];

                // Text with no comma gives a single-element array holding the whole text.
                return _dsHierarquia.Split(',');
            }
        }

        [ColumnAttributes("dsUF", typeof(String), false)]
        public String dsUF
        {
            get { return _dsUF; }
            set { _dsUF = value; }
        }

        [ColumnAttributes("dsComarca", typeof(String), false)]
        public String dsComarca
        {
            get { return _dsComarca; }
            set { _dsComarca = value; }
        }

        [ColumnAttributes("dsDelegante", typeof(String), false)]
        public String dsDelegante
        {
            get { return _dsDelegante; }
            set { _dsDelegante = value; }
        }

        [ColumnAttributes("dsArea", typeof(String), false)]
        public String dsArea
        {
            get { return _dsArea; }
            set { _dsArea = value; }
        }

        [ColumnAttributes("dsClassificacaoDePrazo", typeof(String), false)]
        public String dsClassificacaoDePrazo
        {
            get { return _dsClassificacaoDePrazo; }
            set { _dsClassificacaoDePrazo = value; }
        }
    }
}
