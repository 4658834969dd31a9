/*
 * Describes one integration, mapped to TSISIntegracao and inner-joined to MIntegracaoEscritorio on
 * cdIntegracao, so xmlConfig comes from the per-office row. dsAssembly and dsType hold an assembly
 * name and a type name as plain strings. flHabilitado and PerfisHabilitados are not mapped and
 * keep whatever a caller assigns.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TSISIntegracao")]
    [Join(typeof(MIntegracao), "cdIntegracao", JoinType.InnerJoin, typeof(MIntegracaoEscritorio), "cdIntegracao")]
    public class MIntegracao : IMessage
    {
        private int _cdIntegracao = System.Int32.MinValue;
        /// <summary>
        /// The key has no Identity attribute, unlike the keys of MIntegracaoEscritorio and
        /// MIntegracaoPerfil.
        /// </summary>
        [PrimaryKey]
        public int cdIntegracao
        {
            set { _cdIntegracao = value; }
            get { return _cdIntegracao; }
        }
        /// <summary>
        /// The default is None until the row is loaded or a caller sets the value.
        /// </summary>
        private TipoIntegracao _nrTipoIntegracao = TipoIntegracao.None;
        public TipoIntegracao nrTipoIntegracao
        {
            set { _nrTipoIntegracao = value; }
            get { return _nrTipoIntegracao; }
        }
        private string _dsNome;
        public string dsNome
        {
            set { _dsNome = value; }
            get { return _dsNome; }
        }
        private string _dsDescricao;
        public string dsDescricao
        {
            set { _dsDescricao = value; }
            get { return _dsDescricao; }
        }
        private string _dsAssembly;
        public string dsAssembly
        {
            set { _dsAssembly = value; }
            get { return _dsAssembly; }
        }
        private string _dsType;
        public string dsType
        {
            set { _dsType = value; }
            get { return _dsType; }
        }
        private string _xmlConfig;
        /// <summary>
        /// xmlConfig is read from MIntegracaoEscritorio through the join, so integrations with no
        /// office row are missing from joined reads.
        /// </summary>
        [DataReference(typeof(MIntegracaoEscritorio), "xmlConfig")]
        public string xmlConfig
        {
            set { _xmlConfig = value; }
            get { return _xmlConfig; }
        }

        #region Controle de visualização e de permissões da integração

        private bool _flHabilitado;
        [NoAutoDataLayerFill]
        public bool flHabilitado
        {
            set { _flHabilitado = value; }
            get { return _flHabilitado; }
        }

        /// <summary>
        /// Stays null until a caller assigns it. An empty array and null are both possible and are
        /// not the same value.
        /// </summary>
        private int[] _perfisHabilitados;
        [NoAutoDataLayerFill]
        public int[] PerfisHabilitados
        {
            set { _perfisHabilitados = value; }
            get { return _perfisHabilitados; }
        }

        #endregion

    }
}
