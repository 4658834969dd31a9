/*
 * Represents one TDESRegraAprovacaoCategoria row linking a cdRegraAprovacao to a
 * cdCategoriaLancamento, with its own no-limit flag and limit. A declared inner join to
 * MMONCategoriaLancamentoSimples on cdCategoriaLancamento supplies dsCategoriaLancamento.
 * Aprovadores, Checked, SubCategorias, cdCategoriaPai and vlLimiteComAprovacao are tagged
 * NoAutoDataLayerFill. SubCategorias holds instances of this same type.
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

    #region MRegraAprovacaoCategoria

    [DefaultTableName("TDESRegraAprovacaoCategoria")]
    [Join(typeof(MRegraAprovacaoCategoriaBase), "cdCategoriaLancamento", JoinType.Inner, typeof(MMONCategoriaLancamentoSimples), "cdCategoriaLancamento")]
    [Serializable]
    public class MRegraAprovacaoCategoriaBase : IMessage
    {
        #region Private members

        // Default values
        private int _cdRegraAprovacaoCategoria = int.MinValue;
        private int _cdRegraAprovacao = int.MinValue;
        private int _cdCategoriaLancamento = int.MinValue;
        /// <summary>inSemLimite</summary>
        private bool _inSemLimite;
        /// <summary>
        /// Starts at decimal.MinValue, the unset marker, while inSemLimite starts false; no code
        /// here relates the two.
        /// </summary>
        private decimal _vlLimiteSemAprovacao = decimal.MinValue;
        /// <summary>
        /// Checked starts false, and cdCategoriaPai starts at int.MinValue, so an instance with no
        /// parent assigned reads as unset.
        /// </summary>
        private bool _Checked;
        private int _cdCategoriaPai = int.MinValue;

        #endregion Private members

        #region Scalar members

        #region primary key

        ///<summary>
        ///Pk 1
        ///</summary>
        #region cdRegraAprovacaoCategoria (PK)
        ///<summary>
        ///Chave primária e PK <br/>
        ///Obrigatoriedade: Obrigatório (para escalares com valor default)
        ///</summary>
        [PrimaryKey]
        [Identity]
        public int cdRegraAprovacaoCategoria { get { return _cdRegraAprovacaoCategoria; } set { _cdRegraAprovacaoCategoria = value; } }
        #endregion

        #endregion

        #region references

        public int cdRegraAprovacao { get { return _cdRegraAprovacao; } set { _cdRegraAprovacao = value; } }

        public int cdCategoriaLancamento { get { return _cdCategoriaLancamento; } set { _cdCategoriaLancamento = value; } }

        #endregion

        #region campos gerais

        public bool inSemLimite { get { return _inSemLimite; } set { _inSemLimite = value; } }

        #endregion

        #region decimal

        public decimal vlLimiteSemAprovacao { get { return _vlLimiteSemAprovacao; } set { _vlLimiteSemAprovacao = value; } }
        #endregion

        #endregion Scalar members

        #region provider control members

        /// <summary>Aprovadores</summary>
        [NoAutoDataLayerFill]        
        public MRegraAprovacaoAprovadorBase[] Aprovadores { get; set; }

        /// <summary>Checked</summary>
        [NoAutoDataLayerFill]
        public bool Checked { get { return _Checked; } set { _Checked = value; } }

        /// <summary>
        /// Because the array is of this same type, instances can nest to any depth; it is null
        /// until assigned.
        /// </summary>
        [NoAutoDataLayerFill]
        public MRegraAprovacaoCategoriaBase[] SubCategorias { get; set; }

        [NoAutoDataLayerFill]
        public int cdCategoriaPai { get { return _cdCategoriaPai; } set { _cdCategoriaPai = value; } }

        /// <summary>
        /// An auto-property, so unlike vlLimiteSemAprovacao it starts at 0, not decimal.MinValue;
        /// an unset value cannot be told apart from a zero limit.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlLimiteComAprovacao { get; set; }
        #endregion provider control members

        #region Join fields

        #region MMONCategoriaLancamentoSimples

        /// <summary>
        /// Read through DataReference from dsNome of MMONCategoriaLancamentoSimples, the type
        /// joined on cdCategoriaLancamento.
        /// </summary>
        [DataReference(typeof(MMONCategoriaLancamentoSimples), "dsNome")]
        public string dsCategoriaLancamento { get; set; }
        #endregion MMONCategoriaLancamentoSimples

        #endregion Join fields
    }

    #endregion MRegraAprovacaoCategoria

}
