/*
 * Describes one column of a generic report result: its index in the query output, title,
 * alignment, format, Excel and group-total functions, data type, enum display list and formatting
 * rules. TipoDado is excluded from XML serialization and travels as its full name through
 * TipoDadoNome, whose setter resolves it back with Type.GetType. XmlInclude registers three
 * subclasses that add extra column indexes or a property name. Clone makes a shallow copy, so
 * EnumInfo and CondicoesDeFormatacao stay shared with the original.
 */
using System;
using System.Drawing;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(MColunaDadoComplementarResultadoRelGenerico))]
    [System.Xml.Serialization.XmlInclude(typeof(MColunaValorEMoedaRelGenerico))]
    [System.Xml.Serialization.XmlInclude(typeof(MColunaObjectoResultadoRelGenerico))]
    public class MColunaResultadoRelGenerico : IMessage, System.ICloneable
    {
        #region Propriedades
        /// <summary>
        /// Backing fields; _alinhamento and _visivel start as MiddleLeft and true, the rest at
        /// their type defaults, until a constructor or setter changes them.
        /// </summary>
        string _titulo;
        int _coluna;
        string _formatacao;
        string _funcaoExcel;
        string _funcaoTotalizacao;
        Type _tipoDado;
        BindListObject[] _enumInfo;
        TipoChaveColuna _tipoChave;
        MColunaCondicaoParaFormatacaoRelGenerico[] _condicoesDeFormatacao;
        bool _totalizarAgrupamento;
        bool _totalizarTodosAgrupamento;
        string _chave;
        ContentAlignment _alinhamento = ContentAlignment.MiddleLeft;
        bool _visivel = true;

        /// <summary>
        /// Número que identifica a coluna na query que será executada para gerar o resultado.
        /// </summary>
        [ColumnAttributes("idColuna", typeof(int), false)]
        public int idColuna
        {
            get { return _coluna; }
            set { _coluna = value; }
        }
        /// <summary>
        /// Set only by the constructor taking tipoChave or through this setter; otherwise it keeps
        /// the enum's default value.
        /// </summary>
        public TipoChaveColuna TipoChaveColuna
        {
            get { return _tipoChave; }
            set { _tipoChave = value; }
        }

        public string Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }
        public string Chave
        {
            get { return _chave; }
            set { _chave = value; }
        }

        public ContentAlignment Alinhamento
        {
            get { return _alinhamento; }
            set { _alinhamento = value; }
        }

        public string Formatacao
        {
            get { return _formatacao; }
            set { _formatacao = value; }
        }
        public string FuncaoExcel
        {
            get { return _funcaoExcel; }
            set { _funcaoExcel = value; }
        }
        /// <summary>
        /// Nome da função de totalização de grupos (uma das funções disponíveis). 
        /// </summary>
        public string FuncaoTotalizacao
        {
            get { return _funcaoTotalizacao; }
            set { _funcaoTotalizacao = value; }
        }
        /// <summary>
        /// Tipo do dado que está na coluna.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Type TipoDado
        {
            get { return _tipoDado; }
            set { _tipoDado = value; }
        }
        /// <summary>
        /// Lets the column type survive XML serialization: the getter gives FullName, or null when
        /// TipoDado is unset.
        /// </summary>
        public string TipoDadoNome
        {
            get
            {
                if (this.TipoDado != null)
                {
                    return this.TipoDado.FullName;
                }

                return null;
            }

            // Type.GetType with a plain full name finds only types in mscorlib or this assembly
            // and returns null otherwise; "System.Decimal" resolves, while a type from another
            // assembly needs an assembly-qualified name.
            set { this.TipoDado = System.Type.GetType(value); }
        }

        /// <summary>
        /// Only the constructor taking isNumeroASerRepresentadoEmString sets this at construction;
        /// otherwise it stays false unless assigned.
        /// </summary>
        public bool isNumeroASerTratadoComoString
        {
            get;
            set;
        }
        /// <summary>
        /// Null unless supplied; MColunaObjectoResultadoRelGenerico always passes null here.
        /// </summary>
        public BindListObject[] EnumInfo
        {
            get { return _enumInfo; }
            set { _enumInfo = value; }
        }
        /// <summary>
        /// Defaults to true; only the constructor with Visivel changes it at construction.
        /// </summary>
        public bool isVisivel
        {
            get { return _visivel; }
            set { _visivel = value; }
        }
        /// <summary>
        /// Array de MColunaCondicaoParaFormatacaoRelGenerico onde deve ser baseado para formatar.
        /// </summary>
        public MColunaCondicaoParaFormatacaoRelGenerico[] CondicoesDeFormatacao
        {
            get { return _condicoesDeFormatacao; }
            set { _condicoesDeFormatacao = value; }
        }
        /// <summary>
        /// Two independent flags for group totals; nothing here checks them against
        /// FuncaoTotalizacao.
        /// </summary>
        public bool TotalizarAgrupamento
        {
            get { return _totalizarAgrupamento; }
            set { _totalizarAgrupamento = value; }
        }
        public bool TotalizarTodosAgrupamento
        {
            get { return _totalizarTodosAgrupamento; }
            set { _totalizarTodosAgrupamento = value; }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, and each subclass below declares
        /// one as well.
        /// </summary>
        public MColunaResultadoRelGenerico()
        {

        }
        /// <summary>
        /// Each overload sets the same eight common values. They differ only in the extra value
        /// they set: visibility, key type, or a Chave string plus the number-as-text flag.
        /// </summary>
        public MColunaResultadoRelGenerico(int Coluna, string Titulo, ContentAlignment Alinhamento, string Formatacao, string FuncaoExcel, string FuncaoTotalizacao, Type TipoDado, BindListObject[] EnumInfo)
        {
            this.idColuna = Coluna;
            this.Titulo = Titulo;
            this.Alinhamento = Alinhamento;
            this.Formatacao = Formatacao;
            this.FuncaoExcel = FuncaoExcel;
            this.FuncaoTotalizacao = FuncaoTotalizacao;
            this.TipoDado = TipoDado;
            this.EnumInfo = EnumInfo;
        }
        public MColunaResultadoRelGenerico(int Coluna, string Titulo, ContentAlignment Alinhamento, string Formatacao, string FuncaoExcel, string FuncaoTotalizacao, Type TipoDado, BindListObject[] EnumInfo, bool Visivel)
        {
            this.idColuna = Coluna;
            this.Titulo = Titulo;
            this.Alinhamento = Alinhamento;
            this.Formatacao = Formatacao;
            this.FuncaoExcel = FuncaoExcel;
            this.FuncaoTotalizacao = FuncaoTotalizacao;
            this.TipoDado = TipoDado;
            this.EnumInfo = EnumInfo;
            this.isVisivel = Visivel;
        }
        public MColunaResultadoRelGenerico(int Coluna, string Titulo, ContentAlignment Alinhamento, string Formatacao, string FuncaoExcel, string FuncaoTotalizacao, Type TipoDado, BindListObject[] EnumInfo, TipoChaveColuna tipoChave)
        {
            this.idColuna = Coluna;
            this.Titulo = Titulo;
            this.Alinhamento = Alinhamento;
            this.Formatacao = Formatacao;
            this.FuncaoExcel = FuncaoExcel;
            this.FuncaoTotalizacao = FuncaoTotalizacao;
            this.TipoDado = TipoDado;
            this.EnumInfo = EnumInfo;
            this.TipoChaveColuna = tipoChave;
        }



        /// <summary>
        /// Here Chave comes before EnumInfo, unlike in the other overloads, so arguments must
        /// follow this order.
        /// </summary>
        public MColunaResultadoRelGenerico(int Coluna, string Titulo, ContentAlignment Alinhamento, string Formatacao, string FuncaoExcel, string FuncaoTotalizacao, Type TipoDado, string Chave, BindListObject[] EnumInfo, bool isNumeroASerRepresentadoEmString)
        {
            this.idColuna = Coluna;
            this.Titulo = Titulo;
            this.Alinhamento = Alinhamento;
            this.Formatacao = Formatacao;
            this.FuncaoExcel = FuncaoExcel;
            this.FuncaoTotalizacao = FuncaoTotalizacao;
            this.TipoDado = TipoDado;
            this.EnumInfo = EnumInfo;
            this.Chave = Chave;

            this.isNumeroASerTratadoComoString = isNumeroASerRepresentadoEmString;
        }



        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone copies the fields of the runtime type, subclass fields included, but
        /// only shallowly. Both arrays and the condition objects in them are shared, so editing a
        /// cloned column's conditions also changes the original's.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Adds column indexes for a parameter, its type and its value; the constructor sets only the
    /// base values.
    /// </summary>
    [Serializable]
    public class MColunaDadoComplementarResultadoRelGenerico : MColunaResultadoRelGenerico
    {

        #region Propriedades
        int _colParam;
        int _colTipoParam;
        int _colValorParam;
        public int ColParam
        {
            get { return _colParam; }
            set { _colParam = value; }
        }
        public int ColTipoParam
        {
            get { return _colTipoParam; }
            set { _colTipoParam = value; }
        }
        public int ColValorParam
        {
            get { return _colValorParam; }
            set { _colValorParam = value; }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Forwards to the eight-value base constructor; ColParam, ColTipoParam and ColValorParam
        /// stay 0 until assigned.
        /// </summary>
        public MColunaDadoComplementarResultadoRelGenerico(int Coluna, string Titulo, ContentAlignment Alinhamento, string Formatacao, string FuncaoExcel, string FuncaoTotalizacao, Type TipoDado, BindListObject[] EnumInfo)
            : base(Coluna, Titulo, Alinhamento, Formatacao, FuncaoExcel, FuncaoTotalizacao, TipoDado, EnumInfo)
        {
        }
        public MColunaDadoComplementarResultadoRelGenerico()
        {
        }
        #endregion
    }

    /// <summary>
    /// Adds the index of the column that holds the currency for this value column.
    /// </summary>
    [Serializable]
    public class MColunaValorEMoedaRelGenerico : MColunaResultadoRelGenerico
    {

        #region Propriedades
        int _colMoeda;
        public int ColMoeda
        {
            get { return _colMoeda; }
            set { _colMoeda = value; }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Forwards to the base constructor; ColMoeda stays 0 until assigned.
        /// </summary>
        public MColunaValorEMoedaRelGenerico(int Coluna, string Titulo, ContentAlignment Alinhamento, string Formatacao, string FuncaoExcel, string FuncaoTotalizacao, Type TipoDado, BindListObject[] EnumInfo)
            : base(Coluna, Titulo, Alinhamento, Formatacao, FuncaoExcel, FuncaoTotalizacao, TipoDado, EnumInfo)
        {
        }
        public MColunaValorEMoedaRelGenerico()
        {
        }
        #endregion
    }

    /// <summary>
    /// Adds a property name; its constructor always passes null as EnumInfo to the base.
    /// </summary>
    [Serializable]
    public class MColunaObjectoResultadoRelGenerico : MColunaResultadoRelGenerico
    {
        #region Propriedades
        string _propriedade;
        public string Propriedade
        {
            get { return _propriedade; }
            set { _propriedade = value; }
        }
        #endregion

        #region Métodos
        public MColunaObjectoResultadoRelGenerico(int Coluna, string Titulo, ContentAlignment Alinhamento, string Formatacao, string FuncaoExcel, string FuncaoTotalizacao, Type TipoDado, string Propriedade)
            : base(Coluna, Titulo, Alinhamento, Formatacao, FuncaoExcel, FuncaoTotalizacao, TipoDado, null)
        {
            _propriedade = Propriedade;
        }
        public MColunaObjectoResultadoRelGenerico()
        {
        }
        #endregion
    }
}
