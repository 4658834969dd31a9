/*
 * Defines two export description types. MPrincipalExportacaoProcesso names a section with a key, a
 * sort order and flags, holds its array of MColunaExportacaoProcesso columns, and can nest further
 * sections through two arrays of its own type. MColunaExportacaoProcesso describes one column: a
 * type, a display name, a select text, a pad width, a date format, a repeat count, a key, a where
 * text, a group and optional Id and ParentId. Its constructors are overloads that each fill a
 * different subset of these fields; whatever a constructor skips keeps its default of empty
 * string, 0, false or null.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    #region MPrincipalExportacaoProcesso
    public class MPrincipalExportacaoProcesso : IMessage
    {
        private string _nomePrincipal;
        private bool _exportar;
        private bool _agrupado;
        private MColunaExportacaoProcesso[] _colunas;
        private int _ordenacao;
        /// <summary>
        /// These two arrays of the same type let a section hold child sections, forming a tree;
        /// they start null, and no code in this class walks them.
        /// </summary>
        private MPrincipalExportacaoProcesso[] _colunasPrincipais;
        private MPrincipalExportacaoProcesso[] _colunasSubPrincipais;
        /// <summary>
        /// A plain stored number; it is not worked out from the columns' exportar flags.
        /// </summary>
        private int _filhosSelecionados;
        /// <summary>
        /// Both strings start empty rather than null, so a section made with the parameterless
        /// constructor still has non-null chave and NomePersonalizado. The four-argument
        /// constructor replaces chave with whatever it is given.
        /// </summary>
        private string _NomePersonalizado = "";
        private string _chave = "";

        /// <summary>
        /// Leaves colunas null, so countFilhos must not be read until colunas is assigned.
        /// </summary>
        public MPrincipalExportacaoProcesso() { }

        /// <summary>
        /// Sets only name, columns, key and order. exportar and agrupado stay false,
        /// filhosSelecionados stays 0 and both nested arrays stay null.
        /// </summary>
        public MPrincipalExportacaoProcesso(string nome, MColunaExportacaoProcesso[] colunas, string chave, int ordenacao)
        {
            _colunas = colunas;
            _nomePrincipal = nome;
            _chave = chave;
            _ordenacao = ordenacao;
        }

        public string nomePrincipal
        {
            get
            {
                return _nomePrincipal;
            }
            set
            {
                _nomePrincipal = value;
            }
        }

        public string NomePersonalizado 
        {
            get { return _NomePersonalizado; }
            set { _NomePersonalizado = value; }
        }        public string chave
        {
            get
            {
                return _chave;
            }
            set
            {
                _chave = value;
            }
        }

        public int ordenacao 
        {

            get
            {
                return _ordenacao;
            }
            set
            {
                _ordenacao = value;
            }
        }

        public bool exportar
        {
            get
            {
                return _exportar;
            }
            set
            {
                _exportar = value;
            }
        }

        public bool agrupado
        {
            get
            {
                return _agrupado;
            }
            set
            {
                _agrupado = value;
            }
        }

        public MColunaExportacaoProcesso[] colunas
        {
            get
            {
                return _colunas;
            }
            set
            {
                _colunas = value;
            }
        }

        public MPrincipalExportacaoProcesso[] colunasPrincipais
        {
            get
            {
                return _colunasPrincipais;
            }
            set
            {
                _colunasPrincipais = value;
            }
        }
        public MPrincipalExportacaoProcesso[] colunasSubPrincipais
        {
            get
            {
                return _colunasSubPrincipais;
            }
            set
            {
                _colunasSubPrincipais = value;
            }
        }
        public int filhosSelecionados
        {
            get
            {
                return _filhosSelecionados;
            }
            set
            {
                _filhosSelecionados = value;
            }
        }

        /// <summary>
        /// Reads colunas.Length directly, so colunas must be assigned first. It counts every column
        /// whether or not its exportar flag is set, and an empty array gives 0.
        /// </summary>
        public int countFilhos
        {
            get { return colunas.Length; }
        }
    }
    #endregion

    // One exportable column. Strings that the chosen constructor does not set keep their initial
    // value: chave, where, formatoData, chave2 and both custom names start empty, while type,
    // nomeColuna, selectColuna and Grupo start null.
    [Serializable]
    #region MColunaExportacaoProcesso
    public class MColunaExportacaoProcesso : IMessage
    {
        private string _type;
        private string _nomeColuna;
        private string _selectColuna;
        private int _padRight;
        private int _repetirColuna;
        private bool _agrupado;
        private bool _exportar;
        private string _grupo;
        /// <summary>
        /// No constructor sets this flag, so it is false until assigned through
        /// isNumeroASerTratadoComoString.
        /// </summary>
        private bool _isNumeroASerTratadoComoString;
        
        private string _chave = "";
        private string _where = "";
        private string _formatoData = "";
        /// <summary>
        /// No constructor takes chave2; it stays empty until its property is set.
        /// </summary>
        private string _chave2 = "";
        private string _NomePersonalizado = "";
        private string _NomePaiPersonalizado = "";


        public MColunaExportacaoProcesso() { }

        /// <summary>
        /// Apart from the nine-argument constructor that chains here, this is the only constructor
        /// that sets formatoData and repetirColuna; where stays empty.
        /// </summary>
        public MColunaExportacaoProcesso(string type, string NomeColuna, string select,
            int padright, string formatoData, int repetirColuna, string chave, string grupo)
        {
            _type = type;
            _nomeColuna = NomeColuna;
            _selectColuna = select;
            _padRight = padright;
            _formatoData = formatoData;
            _repetirColuna = repetirColuna;
            _chave = chave;
            _grupo = grupo;
        }

        /// <summary>
        /// Fills only type, name, select, pad width and group. chave, where and formatoData stay
        /// empty and repetirColuna stays 0.
        /// </summary>
        public MColunaExportacaoProcesso(string type, string NomeColuna, string select,
            int padright, string grupo)
        {
            _type = type;
            _nomeColuna = NomeColuna;
            _selectColuna = select;
            _padRight = padright;
            _grupo = grupo;
        }

        public MColunaExportacaoProcesso(string type, string NomeColuna, string select,
            int padright, string chave, string grupo)
        {
            _type = type;
            _nomeColuna = NomeColuna;
            _selectColuna = select;
            _padRight = padright;
            _chave = chave;
            _grupo = grupo;
        }

        /// <summary>
        /// Same as the six-argument constructor, plus a where text.
        /// </summary>
        public MColunaExportacaoProcesso(string type, string NomeColuna, string select,
            int padright, string chave, string where, string grupo)
        {
            _type = type;
            _nomeColuna = NomeColuna;
            _selectColuna = select;
            _padRight = padright;
            _chave = chave;
            _where = where;
            _grupo = grupo;
        }

        /// <summary>
        /// Chains to the eight-argument constructor, whose body runs first, then stores where. It
        /// fills every field that one does, and where as well.
        /// </summary>
        public MColunaExportacaoProcesso(string type, string NomeColuna, string select,
            int padright, string formatoData, int repetirColuna, string chave, string where, string grupo)
            : this(type, NomeColuna, select, padright, formatoData, repetirColuna, chave, grupo)
        {
            _where = where;
        }

        


        /// <summary>
        /// The only constructor that sets Id and ParentId. Both arguments are int, so columns built
        /// here always have both values, while every other constructor leaves them null.
        /// formatoData and where stay empty and repetirColuna stays 0.
        /// </summary>
        public MColunaExportacaoProcesso(int id, int parentId, string type, string NomeColuna, string select,
           int padright, string chave, string grupo)
        {
  
            _type = type;
            _nomeColuna = NomeColuna;
            _selectColuna = select;
            _padRight = padright;
            _chave = chave;
            _grupo = grupo;
            this.Id = id;
            this.ParentId = parentId;
        }

        public string type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public bool isNumeroASerTratadoComoString
        {
            get
            {
                return _isNumeroASerTratadoComoString;
            }
            set
            {
                _isNumeroASerTratadoComoString = value;
            }
        }  

        public string Grupo
        {
            get
            {
                return _grupo;
            }
            set
            {
                _grupo = value;
            }
        }

        public string chave
        {
            get
            {
                return _chave;
            }
            set
            {
                _chave = value;
            }
        }

        public string chave2
        {
            get
            {
                return _chave2;
            }
            set
            {
                _chave2 = value;
            }
        }
        
        public string where
        {
            get
            {
                return _where;
            }
            set
            {
                _where = value;
            }
        }

        public bool agrupado
        {
            get
            {
                return _agrupado;
            }
            set
            {
                _agrupado = value;
            }
        }

        public bool exportar
        {
            get
            {
                return _exportar;
            }
            set
            {
                _exportar = value;
            }
        }

        /// <summary>
        /// Read-only view of formatoData that turns an empty format into null. A value such as
        /// "dd/MM/yyyy" comes back unchanged, while the empty default left by the shorter
        /// constructors comes back as null.
        /// </summary>
        public string Formatacao
        {
            get
            {
                if (!_formatoData.Equals(""))
                {
                    return _formatoData;
                }
                return null;
            }
        }

        public string nomeColuna
        {
            get
            {
                return _nomeColuna;
            }
            set
            {
                _nomeColuna = value;
            }
        }

        public string formatoData
        {
            get
            {
                return _formatoData;
            }
            set
            {
                _formatoData = value;
            }
        }
        
        /// <summary>
        /// Only stores the width; no padding is applied in this class.
        /// </summary>
        public int PadRight
        {
            get
            {
                return _padRight;
            }
            set
            {
                _padRight = value;
            }
        }
        
        /// <summary>
        /// 0 unless the eight- or nine-argument constructor or the setter gives another value.
        /// </summary>
        public int repetirColuna
        {
            get
            {
                return _repetirColuna;
            }
            set
            {
                _repetirColuna = value;
            }
        }
        
        public string selectColuna
        {
            get
            {
                return _selectColuna;
            }
            set
            {
                _selectColuna = value;
            }
        }

        public string NomePersonalizado 
        {
            get { return _NomePersonalizado; }
            set { _NomePersonalizado = value; }
        }

        public string NomePaiPersonalizado
        {
            get { return _NomePaiPersonalizado; }
            set { _NomePaiPersonalizado = value; }
        }

        /// <summary>
        /// Nullable, so columns created without the id constructor have no Id; ParentId works the
        /// same way.
        /// </summary>
        public int? Id { get; set; }

        public int? ParentId { get; set; }
    }
    #endregion
}
