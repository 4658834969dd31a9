/*
 * Represents one TDESRegraAprovacaoAprovador entry tying a cdFuncionario to a cdRegraAprovacao,
 * and optionally to a cdRegraAprovacaoCategoria, with a limit flag and a limit value. A declared
 * inner join to MFuncionarioSimplesBase on cdFuncionario supplies dsFuncionario, while Categoria
 * and dsCategoria are left for callers to set. dsTipoAprovador labels the entry according to
 * whether a category is attached.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member ''

namespace TORMETO.LawOffice.Messages {
    using System;
    using System.Data.SqlTypes;
    using System.Runtime.CompilerServices;
    using TORMETO;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.Framework.Windows.Forms;

    #region MRegraAprovacaoAprovador

    [DefaultTableName("TDESRegraAprovacaoAprovador")]
    [Join(typeof(MRegraAprovacaoAprovadorBase), "cdFuncionario", JoinType.Inner, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
    [Serializable]
    public class MRegraAprovacaoAprovadorBase : IMessage
    {
        #region Private members

        // Default values
        private int _cdRegraAprovacaoAprovador = int.MinValue;
        private int _cdRegraAprovacaoCategoria = int.MinValue;
        private int _cdRegraAprovacao = int.MinValue;
        /// <summary>
        /// Reference ids start at int.MinValue, the unset marker that dsTipoAprovador tests for.
        /// </summary>
        private int _cdFuncionario = int.MinValue;
        /// <summary>inSemLimite</summary>
        private bool _inSemLimite;
        /// <summary>
        /// Starts at decimal.MinValue; no code in this class relates it to inSemLimite.
        /// </summary>
        private decimal _vlLimite = decimal.MinValue;
        #endregion Private members

        #region Scalar members

        #region primary key

        ///<summary>
        ///Pk 1
        ///</summary>
        #region cdRegraAprovacaoAprovador (PK)
        ///<summary>
        ///Chave primária e PK <br/>
        ///Obrigatoriedade: Obrigatório (para escalares com valor default)
        ///</summary>
        [PrimaryKey]
        [Identity]
        public int cdRegraAprovacaoAprovador { get { return _cdRegraAprovacaoAprovador; } set { _cdRegraAprovacaoAprovador = value; } }
        #endregion

        #endregion

        #region references

        public int cdRegraAprovacaoCategoria { get { return _cdRegraAprovacaoCategoria; } set { _cdRegraAprovacaoCategoria = value; } }

        /// <summary>
        /// This setter alone returns early on an equal value; the other setters here assign
        /// unconditionally.
        /// </summary>
        public int cdRegraAprovacao { get { return _cdRegraAprovacao; } set { if (_cdRegraAprovacao == value) return; _cdRegraAprovacao = value; } }

        public int cdFuncionario { get { return _cdFuncionario; } set { _cdFuncionario = value; } }

        #endregion

        #region campos gerais

        public bool inSemLimite { get { return _inSemLimite; } set { _inSemLimite = value; } }

        #endregion

        #region decimal

        public decimal vlLimite { get { return _vlLimite; } set { _vlLimite = value; } }
        #endregion

        #endregion Scalar members

        #region provider control members

        [NoAutoDataLayerFill]
        public MRegraAprovacaoCategoriaBase Categoria { get; set; }

        #endregion provider control members

        #region fill references

        [NoAutoDataLayerFill]
        public string dsCategoria { get; set; }

        /// <summary>
        /// Taken through DataReference from dsNome of MFuncionarioSimplesBase, the type joined on
        /// cdFuncionario.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsFuncionario { get; set; }

        [NoAutoDataLayerFill]
        public string dsTipoAprovador
        {
            get
            {
                // The entry's own category id is checked first. A set cdRegraAprovacaoCategoria
                // of, say, 7 gives "Aprovadores específicos" even when Categoria is null.
                if (_cdRegraAprovacaoCategoria != int.MinValue) return "Aprovadores específicos";
                // Falls back to a loaded Categoria whose cdCategoriaLancamento is set. With no
                // category id, and Categoria either null or unset, the entry is "Geral".
                if (Categoria != null && Categoria.cdCategoriaLancamento != int.MinValue) return "Aprovadores específicos";
                
                return "Geral";
            }
        }

        #endregion fill references
    }

    #endregion MRegraAprovacaoAprovador

}
