/*
 * Holds one group of a generic report result, named by dsNomeSheet. It bundles the column
 * definitions, the rows and nested sub-groups, together with the keys of the records it covers, a
 * record count and a download part number. The group is mapped to its own table and linked to a
 * request and to a result by key fields. The four array properties carry NoAutoDataLayerFill and
 * start null, so readers must check them before iterating.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    #region TORMETO.LawOffice.Messages.MPAGEGrupoResultadoRelGenerico

    [DefaultTableName("TPAGEGrupoResultadoRelGenerico")]
    public class MPAGEGrupoResultadoRelGenerico : IMessage
    {
        private string _nomeSheet;
        private MPAGEColunaResultadoRelGenerico[] _colunas;
        private MPAGELinhaResultadoRelGenerico[] _linhas;
        private MPAGESubGrupoResultadoRelGenerico[] _subGrupos;
        /// <summary>
        /// Explicitly null by default, like the other arrays. Each key can also be kept as one
        /// MPAGEGrupoResultadoRelGenericoPKs row, which holds this group's
        /// cdPAGEGrupoResultadoRelGenerico and the key in PK.
        /// </summary>
        private int[] _pks = null;
        private bool _inComplemento = false;
        private bool _inRepetirDadosPrincipaisParaSubGrupo = false;
        private int _cdPAGEResultadoRelGenerico;
        private int _cdPAGEGrupoResultadoRelGenerico;
        /// <summary>
        /// ParteDownload is a decimal that starts at 0, as does QtdeRegistros, and neither is
        /// checked against the length of Linhas or PKs.
        /// </summary>
        private Decimal _ParteDownload;
        private int _QtdeRegistros = 0;
        private int _cdPAGERequisicao = 0;
        /// <summary>
        /// Explicitly initialized to TipoParametroGenerico.AgendaProcesso, which is the value a
        /// group reports when the property is never set.
        /// </summary>
        private TipoParametroGenerico _tipoParametroSolicitado = TipoParametroGenerico.AgendaProcesso;

        /// <summary>
        /// Primary key (IDENTITY INT)
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdPAGEGrupoResultadoRelGenerico
        {
            get { return _cdPAGEGrupoResultadoRelGenerico; }
            set { _cdPAGEGrupoResultadoRelGenerico = value; }
        }

        public Int32 cdPAGERequisicao
        {
            get { return _cdPAGERequisicao; }
            set { _cdPAGERequisicao = value; }
        }

        /// <summary>
        /// Holds the sheet name as given, with no check on its length or characters.
        /// </summary>
        public string dsNomeSheet
        {
            get { return _nomeSheet; }
            set { _nomeSheet = value; }
        }

        public Int32 cdPAGEResultadoRelGenerico
        {
            get { return _cdPAGEResultadoRelGenerico; }
            set { _cdPAGEResultadoRelGenerico = value; }
        }

        public int QtdeRegistros
        {
            get
            {
                return _QtdeRegistros;
            }
            set
            {
                _QtdeRegistros = value;
            }
        }

        public Decimal ParteDownload
        {
            get
            {
                return _ParteDownload;
            }
            set
            {
                _ParteDownload = value;
            }
        }

        [NoAutoDataLayerFill]
        public MPAGEColunaResultadoRelGenerico[] Colunas
        {
            get { return _colunas; }
            set { _colunas = value; }
        }

        [NoAutoDataLayerFill]
        public MPAGELinhaResultadoRelGenerico[] Linhas
        {
            get { return _linhas; }
            set { _linhas = value; }
        }

        [NoAutoDataLayerFill]
        public MPAGESubGrupoResultadoRelGenerico[] SubGrupos
        { get { return _subGrupos; } set { _subGrupos = value; } }

        [NoAutoDataLayerFill]
        public int[] PKs
        {
            get { return _pks; }
            set { _pks = value; }
        }

        public bool inComplemento
        {
            get { return _inComplemento; }
            set { _inComplemento = value; }
        }

        public bool inRepetirDadosPrincipaisParaSubGrupo
        {
            get { return _inRepetirDadosPrincipaisParaSubGrupo; }
            set { _inRepetirDadosPrincipaisParaSubGrupo = value; }
        }

        public TipoParametroGenerico TipoParametroSolicitado
        {
            get 
            {
                return _tipoParametroSolicitado;
            }
            set
            {
                _tipoParametroSolicitado = value;
            }

        }
    }
    #endregion
}
