/*
 * Client report for the BI templates: a container on the template base that holds an array of
 * client rows, plus the row type itself. Each row carries the client code, three minute totals,
 * counts of processes, and contact, document, address, Filial and product texts. Values sit in
 * private fields behind plain properties whose ColumnAttributes name the source column. Two of
 * those column names differ from their property names.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MBICliente : MBITemplateBase
    {
        /// <summary>
        /// Items starts null, not empty, so callers must check it before iterating.
        /// </summary>
        private MBIClienteItem[] _items;

        [NoAutoDataLayerFill]
        public MBIClienteItem[] Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }

    [Serializable]
    public class MBIClienteItem : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Every int here starts at an explicit 0 rather than Int32.MinValue, so an unfilled count
        /// reads as zero and sums over Items need no sentinel checks. The same default makes an
        /// unset cdCliente read as 0.
        /// </summary>
        private int _cdCliente = 0;
        /// <summary>
        /// The three minute totals are independent columns and nothing here adds them, so a total
        /// is computed by the caller; for example, 90 + 30 + 0 gives 120 minutes.
        /// </summary>
        private int _nrQtdMinutosDebitaveis = 0;
        private int _nrQtdMinutosNaoDebitaveis = 0;
        private int _nrQtdMinutosRelacionamento = 0;
        /// <summary>
        /// Process counts come straight from their columns, and this class does not check that they
        /// add up to any total.
        /// </summary>
        private int _nrProcessosAtivos = 0;
        private int _nrProcessosEncerrados = 0;
        private int _nrProcessosemArquivo = 0;
        private int _nrNovosProcessosNoPeriodo = 0;
        private int _nrTelefone = 0;
        /// <summary>
        /// The string fields have no initializer and stay null until filled.
        /// </summary>
        private string _dsGrupo;
        private string _dsCliente;
        private string _dsSituacao;
        private string _dsTipoCliente;
        /// <summary>
        /// dsCPF and dsCNPJ are held as text, so any punctuation or leading zeros from the column
        /// survive unchanged.
        /// </summary>
        private string _dsCPF;
        private string _dsCNPJ;
        private string _dsLogradouro;
        private string _dsContato;
        private string _dsEmail;
        private string _dsFilial;
        private string _dsLogradouroFilial;
        private string _nrTelefoneFilial;
        private string _dsContatoFilial;
        private string _dsProduto;

        /// <summary>
        /// typeof(int) here and typeof(Int32) elsewhere name the same CLR type.
        /// </summary>
        [ColumnAttributes("cdCliente", typeof(int), false)]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        [ColumnAttributes("nrQtdMinutosDebitaveis", typeof(Int32), false)]
        public int nrQtdMinutosDebitaveis
        {
            get { return _nrQtdMinutosDebitaveis; }
            set { _nrQtdMinutosDebitaveis = value; }
        }

        [ColumnAttributes("nrQtdMinutosNaoDebitaveis", typeof(Int32), false)]
        public int nrQtdMinutosNaoDebitaveis
        {
            get { return _nrQtdMinutosNaoDebitaveis; }
            set { _nrQtdMinutosNaoDebitaveis = value; }
        }

        [ColumnAttributes("nrQtdMinutosRelacionamento", typeof(Int32), false)]
        public int nrQtdMinutosRelacionamento
        {
            get { return _nrQtdMinutosRelacionamento; }
            set { _nrQtdMinutosRelacionamento = value; }
        }

        [ColumnAttributes("nrProcessosAtivos", typeof(Int32), false)]
        public int nrProcessosAtivos
        {
            get { return _nrProcessosAtivos; }
            set { _nrProcessosAtivos = value; }
        }

        [ColumnAttributes("nrProcessosEncerrados", typeof(Int32), false)]
        public int nrProcessosEncerrados
        {
            get { return _nrProcessosEncerrados; }
            set { _nrProcessosEncerrados = value; }
        }

        [ColumnAttributes("nrProcessosemArquivo", typeof(Int32), false)]
        public int nrProcessosemArquivo
        {
            get { return _nrProcessosemArquivo; }
            set { _nrProcessosemArquivo = value; }
        }

        /// <summary>
        /// The column is nrProcessosNovosNoPeriodo while the property is nrNovosProcessosNoPeriodo.
        /// Keep the column string in step with the source, not with the property name.
        /// </summary>
        [ColumnAttributes("nrProcessosNovosNoPeriodo", typeof(Int32), false)]
        public int nrNovosProcessosNoPeriodo
        {
            get { return _nrNovosProcessosNoPeriodo; }
            set { _nrNovosProcessosNoPeriodo = value; }
        }

        [ColumnAttributes("nrTelefone", typeof(Int32), false)]
        public int nrTelefone
        {
            get { return _nrTelefone; }
            set { _nrTelefone = value; }
        }

        [ColumnAttributes("dsGrupo", typeof(String), false)]
        public string dsGrupo
        {
            get { return _dsGrupo; }
            set { _dsGrupo = value; }
        }

        /// <summary>
        /// Column dsNomeCliente fills the property dsCliente, so search for the column name, not
        /// the property, when tracing this value to its source.
        /// </summary>
        [ColumnAttributes("dsNomeCliente", typeof(String), false)]
        public string dsCliente
        {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        [ColumnAttributes("dsSituacao", typeof(String), false)]
        public string dsSituacao
        {
            get { return _dsSituacao; }
            set { _dsSituacao = value; }
        }

        [ColumnAttributes("dsTipoCliente", typeof(String), false)]
        public string dsTipoCliente
        {
            get { return _dsTipoCliente; }
            set { _dsTipoCliente = value; }
        }

        [ColumnAttributes("dsCPF", typeof(String), false)]
        public string dsCPF
        {
            get { return _dsCPF; }
            set { _dsCPF = value; }
        }

        [ColumnAttributes("dsCNPJ", typeof(String), false)]
        public string dsCNPJ
        {
            get { return _dsCNPJ; }
            set { _dsCNPJ = value; }
        }

        [ColumnAttributes("dsLogradouro", typeof(String), false)]
        public string dsLogradouro
        {
            get { return _dsLogradouro; }
            set { _dsLogradouro = value; }
        }

        [ColumnAttributes("dsContato", typeof(String), false)]
        public string dsContato
        {
            get { return _dsContato; }
            set { _dsContato = value; }
        }

        [ColumnAttributes("dsEmail", typeof(String), false)]
        public string dsEmail
        {
            get { return _dsEmail; }
            set { _dsEmail = value; }
        }

        /// <summary>
        /// The Filial fields are a separate set of address and contact values kept alongside the
        /// main dsLogradouro and dsContato.
        /// </summary>
        [ColumnAttributes("dsFilial", typeof(String), false)]
        public string dsFilial
        {
            get { return _dsFilial; }
            set { _dsFilial = value; }
        }

        [ColumnAttributes("dsLogradouroFilial", typeof(String), false)]
        public string dsLogradouroFilial
        {
            get { return _dsLogradouroFilial; }
            set { _dsLogradouroFilial = value; }
        }

        [ColumnAttributes("nrTelefoneFilial", typeof(Int32), false)]
        public string nrTelefoneFilial
        {
            get { return _nrTelefoneFilial; }
            set { _nrTelefoneFilial = value; }
        }

        [ColumnAttributes("dsContatoFilial", typeof(String), false)]
        public string dsContatoFilial
        {
            get { return _dsContatoFilial; }
            set { _dsContatoFilial = value; }
        }

        /// <summary>
        /// dsProduto is the last column. New columns follow the same pattern of a private field
        /// plus a property tagged with ColumnAttributes.
        /// </summary>
        [ColumnAttributes("dsProduto", typeof(String), false)]
        public string dsProduto
        {
            get { return _dsProduto; }
            set { _dsProduto = value; }
        }
    }
}
