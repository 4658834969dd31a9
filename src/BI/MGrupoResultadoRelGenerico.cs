/*
 * Extends the download message with one result group: a sheet name, its columns and rows, nested
 * subgroups, a key array, two flags and the requested parameter type. A group therefore also
 * carries IdConsulta, ParteDownload, QtdeRegistros and FimDeRegistros. Every property declared
 * here is marked NoAutoDataLayerFill. The arrays start null and are only stored and returned,
 * never copied or checked.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using System.ComponentModel.DataAnnotations;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    #region MGrupoResultadoRelGenerico
    public class MGrupoResultadoRelGenerico : MDownloadRelGenerico
    {
        #region Declarações
        private string _nomeSheet;
        private MColunaResultadoRelGenerico[] _colunas;
        private MLinhaResultadoRelGenerico[] _linhas;
        /// <summary>
        /// Each subgroup has its own columns, rows and further subgroups, so a group is the root of
        /// a tree of any depth.
        /// </summary>
        private MSubGrupoResultadoRelGenerico[] _subGrupos;
        private Int32[] _pks;
        private bool _inComplemento;
        /// <summary>
        /// Separate from the flag of the same name on each subgroup; nothing here copies one to the
        /// other.
        /// </summary>
        private bool _inRepetirDadosPrincipaisParaSubGrupo;
        /// <summary>
        /// A group whose type is never set reports AgendaProcesso.
        /// </summary>
        private TipoParametroGenerico _tipoParametroSolicitado = TipoParametroGenerico.AgendaProcesso;
        #endregion

        #region Propriedades
        [NoAutoDataLayerFill]
        public string dsNomeSheet
        {
            get { return _nomeSheet; }
            set { _nomeSheet = value; }
        }
        [NoAutoDataLayerFill]
        public MColunaResultadoRelGenerico[] Colunas
        {
            get { return _colunas; }
            set { _colunas = value; }
        }
        [NoAutoDataLayerFill]
        public MLinhaResultadoRelGenerico[] Linhas
        {
            get { return _linhas; }
            set { _linhas = value; }
        }
        [NoAutoDataLayerFill]
        public MSubGrupoResultadoRelGenerico[] SubGrupos
        {
            get { return _subGrupos; }
            set { _subGrupos = value; }
        }
        [NoAutoDataLayerFill]
        public Int32[] PKs
        {
            get { return _pks; }
            set { _pks = value; }
        }
        [NoAutoDataLayerFill]
        public bool inComplemento
        {
            get { return _inComplemento; }
            set { _inComplemento = value; }
        }
        [NoAutoDataLayerFill]
        public bool inRepetirDadosPrincipaisParaSubGrupo
        {
            get { return _inRepetirDadosPrincipaisParaSubGrupo; }
            set { _inRepetirDadosPrincipaisParaSubGrupo = value; }
        }

        [NoAutoDataLayerFill]
        public TipoParametroGenerico TipoParametroSolicitado
        {
            get { return _tipoParametroSolicitado; }
            set { _tipoParametroSolicitado = value; }
        }

        #endregion
    }
    #endregion
}
