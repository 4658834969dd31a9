using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.BI
{
    /// <summary>
    /// Request for a generic report. XmlInclude lets the subclass travel in XML where this type is
    /// declared.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(MParametroGenerico))]
    public class MRequisicaoParametroRelGenerico : IMessage
    {
        private String _idConsulta;
        /// <summary>
        /// Indentificador
        /// </summary>
        public String IdConsulta { get { return _idConsulta; } set { _idConsulta = value; } }

        /// <summary>
        /// int.MinValue marks that no download part was asked for.
        /// </summary>
        private int _parteDownload = int.MinValue;
        /// <summary>
        /// Parte do relatorio 
        /// </summary>
        public int ParteDownload { get { return _parteDownload; } set { _parteDownload = value; } }
    }

    /// <summary>
    /// Parameter definition sent back for a query, with the values it generated. Neither added
    /// field is filled by the data layer.
    /// </summary>
    [Serializable()]
    public class MParametroGenerico : MRequisicaoParametroRelGenerico
    {
        private TipoParametroGenerico _tipoParametro;
        [NoAutoDataLayerFill()]
        public TipoParametroGenerico TipoParametro { get { return _tipoParametro; } set { _tipoParametro = value; } }

        private MValorParametroGenerico[] _valores;
        /// <summary>
        /// Parametros gerados pela consulta
        /// </summary>
        [NoAutoDataLayerFill()]
        public MValorParametroGenerico[] Valores { get { return _valores; } set { _valores = value; } }
    }

    /// <summary>
    /// A node in a tree of filters. Valores holds the children, whose conditions are joined by
    /// TipoCondicao when TipoIntrucao marks a group.
    /// </summary>
    [Serializable()]
    public class MValorParametroGenerico : IMessage
    {
        private String _campo;
        /// <summary>
        /// Nome do campo que represente o filtro
        /// </summary>
        public String Campo { get { return _campo; } set { _campo = value; } }

        private String _valor;
        /// <summary>
        /// Valor que representa o banco de dados
        /// </summary>
        public String Valor { get { return _valor; } set { _valor = value; } }

        private String _filtro;
        /// <summary>
        /// Texto apresentado
        /// </summary>
        public String Filtro { get { return _filtro; } set { _filtro = value; } }

        /// <summary>
        /// Code of the data type the text in Valor is converted to.
        /// </summary>
        private int _tipo;
        /// <summary>
        /// Tipo de dados a ser converitdo
        /// </summary>
        public int Tipo { get { return _tipo; } set { _tipo = value; } }

        /// <summary>
        /// Nested values are built by code, not read from columns. Null means a leaf.
        /// </summary>
        private MValorParametroGenerico[] _valores;
        /// <summary>
        /// Sub atributos
        /// </summary>
        [NoAutoDataLayerFill()]
        public MValorParametroGenerico[] Valores { get { return _valores; } set { _valores = value; } }

        private String _tabelasAlvo;
        public String TabelasAlvo { get { return _tabelasAlvo; } set { _tabelasAlvo = value; } }

        /// <summary>
        /// Defaults to a single condition, which suits a plain leaf filter.
        /// </summary>
        private TipoParametroGenericoWhere _tipoIntrucao = TipoParametroGenericoWhere.Condicao;
        /// <summary>
        /// Indica se o parametro e um filtro (condição de comparação ex: d.cpfcnpj = 5 ) ou uma junção de filtors (ex: d.cpfcnpj = 5 or d.cpfcnpj = 4 ). 
        /// </summary>
        public TipoParametroGenericoWhere TipoIntrucao { get { return _tipoIntrucao; } set { _tipoIntrucao = value; } }

        /// <summary>
        /// AND is the default, so children are joined by AND unless OR is set.
        /// </summary>
        private TipoParametroGenericoCondicao _tipoCondicao = TipoParametroGenericoCondicao.AND;
        /// <summary>
        /// Indica o tipo de condição de comparação que deve ser usada : AND ou OR
        /// </summary>
        public TipoParametroGenericoCondicao TipoCondicao { get { return _tipoCondicao; } set { _tipoCondicao = value; } }
    }
}
