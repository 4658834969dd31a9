/*
 * Holds one row read from VFINCategoriaDespesaLimites describing a category's limits. It carries
 * the cdEscritorio, nrOrigem and cdChave scope, category and parent ids, three description texts,
 * a situation, a rule category id, a limit type and two limit values. Every setter returns early
 * when the new value equals the current one. Each scalar starts at its MinValue or None.
 * inRegraEspecifica derives from nrTipoLimite alone.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member ''

namespace TORMETO.LawOffice.Messages {
    using System;
    using System.Web;
    using TORMETO;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using System.ComponentModel.DataAnnotations;

    #region MVCategoriaDespesaLimites

    /// <summary>
    /// MVCategoriaDespesaLimites
    /// </summary>
    [DefaultTableName("VFINCategoriaDespesaLimites")]
    [Serializable]
    public class MVCategoriaDespesaLimitesBase : IMessage
    {
        private int _cdEscritorio = int.MinValue;
        /// <summary>
        /// cdEscritorio
        /// </summary>
        public int cdEscritorio { get { return _cdEscritorio; } set { if (_cdEscritorio == value) return; _cdEscritorio = value; } }

        /// <summary>
        /// Uses the same TipoRegraAprovacaoLimiteDespesas enum that
        /// MRegraAprovacaoBase.nrTipoRegraAprovacao returns, so the two can be compared directly.
        /// </summary>
        private TipoRegraAprovacaoLimiteDespesas _nrOrigem = TipoRegraAprovacaoLimiteDespesas.None;
        /// <summary>
        /// nrOrigem
        /// </summary>
        public TipoRegraAprovacaoLimiteDespesas nrOrigem { get { return _nrOrigem; } set { if (_nrOrigem == value) return; _nrOrigem = value; } }

        /// <summary>
        /// Starts at int.MinValue; nothing in this class reads it or checks it against nrOrigem.
        /// </summary>
        private int _cdChave = int.MinValue;
        /// <summary>
        /// cdChave
        /// </summary>
        public int cdChave { get { return _cdChave; } set { if (_cdChave == value) return; _cdChave = value; } }

        private int _cdCategoriaLancamento = int.MinValue;
        /// <summary>
        /// cdCategoriaLancamento
        /// </summary>
        public int cdCategoriaLancamento { get { return _cdCategoriaLancamento; } set { if (_cdCategoriaLancamento == value) return; _cdCategoriaLancamento = value; } }

        private int _cdCategoriaLancamentoPai = int.MinValue;
        /// <summary>
        /// cdCategoriaLancamentoPai
        /// </summary>
        public int cdCategoriaLancamentoPai { get { return _cdCategoriaLancamentoPai; } set { if (_cdCategoriaLancamentoPai == value) return; _cdCategoriaLancamentoPai = value; } }

        private int _nrGrupoCategoria = int.MinValue;
        /// <summary>
        /// nrGrupoCategoria
        /// </summary>
        public int nrGrupoCategoria { get { return _nrGrupoCategoria; } set { if (_nrGrupoCategoria == value) return; _nrGrupoCategoria = value; } }

        /// <summary>
        /// The three description strings start null. Their setters use string equality, so
        /// assigning an equal but separate string instance is skipped.
        /// </summary>
        private string _dsCategoria;
        /// <summary>
        /// dsCategoria
        /// </summary>
        public string dsCategoria { get { return _dsCategoria; } set { if (_dsCategoria == value) return; _dsCategoria = value; } }

        private string _dsCategoriaIsolada;
        /// <summary>
        /// dsCategoriaIsolada
        /// </summary>
        public string dsCategoriaIsolada { get { return _dsCategoriaIsolada; } set { if (_dsCategoriaIsolada == value) return; _dsCategoriaIsolada = value; } }

        private string _dsCategoriaAgrupada;
        /// <summary>
        /// dsCategoriaAgrupada
        /// </summary>
        public string dsCategoriaAgrupada { get { return _dsCategoriaAgrupada; } set { if (_dsCategoriaAgrupada == value) return; _dsCategoriaAgrupada = value; } }

        /// <summary>
        /// Kept as a plain int, not an enum, with int.MinValue as its unset value.
        /// </summary>
        private int _nrSituacao = int.MinValue;
        /// <summary>
        /// nrSituacao
        /// </summary>
        public int nrSituacao { get { return _nrSituacao; } set { if (_nrSituacao == value) return; _nrSituacao = value; } }

        private int _cdRegraAprovacaoCategoria = int.MinValue;
        /// <summary>
        /// cdRegraAprovacaoCategoria
        /// </summary>
        public int cdRegraAprovacaoCategoria { get { return _cdRegraAprovacaoCategoria; } set { if (_cdRegraAprovacaoCategoria == value) return; _cdRegraAprovacaoCategoria = value; } }

        /// <summary>
        /// Starts at None, which inRegraEspecifica counts as not specific.
        /// </summary>
        private RegraAprovacaoTipoLimite _nrTipoLimite = RegraAprovacaoTipoLimite.None;
        /// <summary>
        /// nrTipoLimite
        /// </summary>
        public RegraAprovacaoTipoLimite nrTipoLimite { get { return _nrTipoLimite; } set { if (_nrTipoLimite == value) return; _nrTipoLimite = value; } }

        /// <summary>
        /// Both limits start at decimal.MinValue, and no member here compares or combines them. A
        /// value still at that marker would distort any sum or comparison made with it.
        /// </summary>
        private decimal _vlLimiteCategoria = decimal.MinValue;
        /// <summary>
        /// vlLimiteCategoria
        /// </summary>
        public decimal vlLimiteCategoria { get { return _vlLimiteCategoria; } set { if (_vlLimiteCategoria == value) return; _vlLimiteCategoria = value; } }

        private decimal _vlLimiteCategoriaAPartirDe = decimal.MinValue;
        /// <summary>
        /// vlLimiteCategoriaAPartirDe
        /// </summary>
        public decimal vlLimiteCategoriaAPartirDe { get { return _vlLimiteCategoriaAPartirDe; } set { if (_vlLimiteCategoriaAPartirDe == value) return; _vlLimiteCategoriaAPartirDe = value; } }

        [NoAutoDataLayerFill]
        public bool inRegraEspecifica
        {
            get
            {
                // True for exactly the two RegraDaCategoria members, with or without a limit. None
                // and every other member give false, for example a row whose nrTipoLimite was
                // never set.
                return nrTipoLimite == RegraAprovacaoTipoLimite.RegraDaCategoriaComLimite
                    || nrTipoLimite == RegraAprovacaoTipoLimite.RegraDaCategoriaSemLimite;
            }
        }
    }

    #endregion MVCategoriaDespesaLimites

}
