/*
 * Describes one output column of a generic report: its title, key, alignment, display and Excel
 * formats, totalling options, visibility, data type and conditional formatting rules. It is mapped
 * to its own table and linked to a request, a group and a sub-group by key fields. The data type
 * lives in TipoDado as a System.Type, which XmlSerializer cannot write, so TipoDado is excluded
 * from XML and round-tripped through the TipoDadoNome string instead. The EnumInfo and
 * CondicoesDeFormatacao arrays carry NoAutoDataLayerFill and start null.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System.Xml.Serialization;
namespace TORMETO.LawOffice.Messages
{
    #region TORMETO.LawOffice.Messages.MPAGEColunaResultadoRelGenerico

    [DefaultTableName("TPAGEColunaResultadoRelGenerico")]
    public class MPAGEColunaResultadoRelGenerico : IMessage
    {
        private string _titulo = null;
        private int _coluna = 0;
        private string _formatacao = null;
        private string _funcaoExcel = null;
        private string _funcaoTotalizacao = null;
        private Type _tipoDado;
        private string _tipoDadoNome;
        private BindListObject[] _enumInfo;
        /// <summary>
        /// Two defaults differ from their type defaults: alignment starts at
        /// ContentAlignmentLO.MiddleLeft and isVisivel starts at true.
        /// </summary>
        private ContentAlignmentLO _alinhamento = ContentAlignmentLO.MiddleLeft;
        private bool _visivel = true;
        private TipoChaveColuna _tipoChave;
        /// <summary>
        /// Each element is a rule whose cdPAGEColunaResultadoRelGenerico can hold this column's
        /// key. The array is null until assigned, so readers must check it before iterating.
        /// </summary>
        private MPAGEColunaCondicaoParaFormatacaoRelGenerico[] _condicoesDeFormatacao;
        private bool _totalizarAgrupamento = false;
        private bool _totalizarTodosAgrupamento = false;
        private string _chave;
        private int _dPAGEColunaResultadoRelGenerico;
        private int _cdPAGERequisicao;
        private int _cdPAGEGrupoResultadoRelGenerico;
        private int _cdPAGESubGrupoResultadoRelGenerico;
        private bool _isNumeroASerTratadoComoString = false;

        /// <summary>
        /// Primary key (IDENTITY INT)
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdPAGEColunaResultadoRelGenerico
        {
            get { return _dPAGEColunaResultadoRelGenerico; }
            set { _dPAGEColunaResultadoRelGenerico = value; }
        }

        public Int32 cdPAGERequisicao
        {
            get { return _cdPAGERequisicao; }
            set { _cdPAGERequisicao = value; }
        }

        /// <summary>
        /// Backed by _coluna and separate from the identity key cdPAGEColunaResultadoRelGenerico.
        /// The cell message MPAGEItemResultadoRelGenerico has an idColuna of the same name and
        /// type.
        /// </summary>
        public int idColuna
        {
            get
            {
                return this._coluna;
            }
            set
            {
                this._coluna = value; 
            }
        }

        public bool isNumeroASerTratadoComoString
        {
            get { return _isNumeroASerTratadoComoString; }
            set { _isNumeroASerTratadoComoString = value; }
        }
        public TipoChaveColuna TipoChaveColuna
        {
            get { return _tipoChave; }
            set { _tipoChave = value; }
        }

        public string Titulo
        {
            get { return this._titulo; }
            set { this._titulo = value; }
        }

        public string Chave
        {
            get { return this._chave; }
            set { this._chave = value; }
        }

        public ContentAlignmentLO Alinhamento
        {
            get { return this._alinhamento; }
            set { this._alinhamento = value; }
        }

        public string Formatacao
        {
            get { return this._formatacao; }
            set { this._formatacao = value; }
        }

        public string FuncaoExcel
        {
            get { return this._funcaoExcel; }
            set { this._funcaoExcel = value; }
        }

        public string FuncaoTotalizacao
        {
            get { return this._funcaoTotalizacao; }
            set { this._funcaoTotalizacao = value; }
        }


        [XmlIgnore]
        public Type TipoDado
        {
            get { return _tipoDado; }
            set { _tipoDado = value; }
        }

        /// <summary>
        /// Usar esta para setar o nome no lugar do tipo par usar com serialização
        /// </summary>
        public string TipoDadoNome
        {
            get
            {
                // Returns FullName, for example "System.Decimal" for typeof(decimal), or null when
                // no type is set. FullName carries no assembly name.
                return (TipoDado != null ? TipoDado.FullName : null);
            }
            // Type.GetType with a name that lacks an assembly searches only the calling assembly
            // and mscorlib, so "System.Decimal" resolves but a type from another assembly yields
            // null. Passing null throws ArgumentNullException.
            set { TipoDado = Type.GetType(value); }
        }

        [NoAutoDataLayerFill]
        public BindListObject[] EnumInfo
        {
            get { return _enumInfo; }
            set { _enumInfo = value; }
        }

        public bool isVisivel
        {
            get { return _visivel; }
            set { _visivel = value; }
        }

        [NoAutoDataLayerFill]
        public MPAGEColunaCondicaoParaFormatacaoRelGenerico[] CondicoesDeFormatacao
        {
            get
            {
                return _condicoesDeFormatacao;
            }
            set
            {
                _condicoesDeFormatacao = value;
            }
        }

        /// <summary>
        /// Both totalling flags default to false and are independent of each other, and nothing
        /// here forces one of them when the other is set.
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

        public int cdPAGEGrupoResultadoRelGenerico
        {
            get { return _cdPAGEGrupoResultadoRelGenerico; }
            set { _cdPAGEGrupoResultadoRelGenerico = value; }
        }
        public int cdPAGESubGrupoResultadoRelGenerico
        {
            get { return _cdPAGESubGrupoResultadoRelGenerico; }
            set { _cdPAGESubGrupoResultadoRelGenerico = value; }
        }
    }
    #endregion
}
