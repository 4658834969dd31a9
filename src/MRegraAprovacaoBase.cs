/*
 * Represents one TDESRegraAprovacao row: an identity key, the scope ids cdEscritorio, cdEmpresa,
 * cdCliente, cdContrato and cdProcesso, a no-limit flag and a limit value. The scalars start at
 * their MinValue, and the flag starts false. Categorias is carried alongside for callers to fill.
 * nrTipoRegraAprovacao classifies the rule by the first scope id that is set, checked in a fixed
 * order.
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

    #region MRegraAprovacao

    [DefaultTableName("TDESRegraAprovacao")]
    [Serializable]
    public class MRegraAprovacaoBase : IMessage
    {
        #region Private members

        // Default values
        private int _cdRegraAprovacao = int.MinValue;
        /// <summary>
        /// Each scope id stays at int.MinValue unless assigned; nrTipoRegraAprovacao treats any
        /// other value, including 0, as set.
        /// </summary>
        private int _cdEscritorio = int.MinValue;
        private int _cdEmpresa = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _cdContrato = int.MinValue;
        private int _cdProcesso = int.MinValue;
        /// <summary>inSemLimite</summary>
        private bool _inSemLimite;
        private decimal _vlLimiteSemAprovacao = decimal.MinValue;

        #endregion Private members

        #region Scalar members

        #region primary key

        ///<summary>
        ///Pk 1
        ///</summary>
        #region cdRegraAprovacao (PK)
        ///<summary>
        ///Chave primária e PK <br/>
        ///Obrigatoriedade: Obrigatório (para escalares com valor default)
        ///</summary>
        [PrimaryKey]
        [Identity]
        public int cdRegraAprovacao { get { return _cdRegraAprovacao; } set { _cdRegraAprovacao = value; } }
        #endregion

        #endregion

        #region references

        public int cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }

        public int cdEmpresa { get { return _cdEmpresa; } set { _cdEmpresa = value; } }

        public int cdCliente { get { return _cdCliente; } set { _cdCliente = value; } }

        public int cdContrato { get { return _cdContrato; } set { _cdContrato = value; } }

        public int cdProcesso { get { return _cdProcesso; } set { _cdProcesso = value; } }

        #endregion

        #region campos gerais

        /// <summary>
        /// Equal values return early here and in vlLimiteSemAprovacao; the other setters in this
        /// class assign unconditionally.
        /// </summary>
        public bool inSemLimite { get { return _inSemLimite; } set { if (_inSemLimite == value) return; _inSemLimite = value; } }

        #endregion

        #region decimal

        public decimal vlLimiteSemAprovacao { get { return _vlLimiteSemAprovacao; } set { if (_vlLimiteSemAprovacao == value) return; _vlLimiteSemAprovacao = value; } }

        #endregion

        #endregion Scalar members

        #region provider control members

        /// <summary>
        /// Null until a caller assigns it; no member of this class reads it.
        /// </summary>
        [NoAutoDataLayerFill]
        public MRegraAprovacaoCategoriaBase[] Categorias { get; set; }

        #endregion provider control members

        #region fill references

        [NoAutoDataLayerFill]
        public TipoRegraAprovacaoLimiteDespesas nrTipoRegraAprovacao
        {
            get
            {
                // The order decides the result when several ids are set: cdEmpresa comes before
                // cdCliente, then cdContrato, then cdProcesso. So cdEmpresa = 3 with cdCliente = 9
                // gives RegraEmpresa.
                if (this._cdEmpresa != int.MinValue) return TipoRegraAprovacaoLimiteDespesas.RegraEmpresa;
                if (this._cdCliente != int.MinValue) return TipoRegraAprovacaoLimiteDespesas.RegraCliente;
                if (this._cdContrato != int.MinValue) return TipoRegraAprovacaoLimiteDespesas.RegraContrato;
                if (this._cdProcesso != int.MinValue) return TipoRegraAprovacaoLimiteDespesas.RegraProcesso;
                
                // Reached when none of the four ids is set. cdEscritorio is not checked, so even
                // an unset cdEscritorio yields RegraEscritorio.
                return TipoRegraAprovacaoLimiteDespesas.RegraEscritorio;
            }
        }

        #endregion fill references
    }

    #endregion MRegraAprovacao

}
