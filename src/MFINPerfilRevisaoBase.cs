using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// MFIN_PERFIL_REVISAO - Perfil de revisão de contrato
    /// </summary>
    [Serializable]
    [DefaultTableName("TFINPerfilRevisao")]
    public class MFINPerfilRevisaoBase : IMessage
    {
        #region Properties

        private int _cdPerfilRevisao = int.MinValue;
        /// <summary>
        /// CD_PERFIL_REVISAO - Código de identificação de registro para regras de revisão de contrato da tabela TFinPerfilRevisao. Máximo:510
        /// </summary>
        [PrimaryKey, Identity]
        public int cdPerfilRevisao
        {
            get { return _cdPerfilRevisao; }
            set { _cdPerfilRevisao = value; }
        }

        /// <summary>
        /// Stays null until it is set, unlike the int fields, which use int.MinValue.
        /// </summary>
        private string _dsPerfilRevisao;
        /// <summary>
        /// DS_PERFIL_REVISAO - Imagem da descrição da regra de revisão
        /// </summary>
        public string dsPerfilRevisao
        {
            get { return _dsPerfilRevisao; }
            set { _dsPerfilRevisao = value; }
        }

        private int _cdEscritorio = int.MinValue;
        /// <summary>
        /// CD_ESCRITORIO - Código de identificação do cadastro do escritório
        /// </summary>
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }
        
        /// <summary>
        /// alcadas - Conjunto de alçadas do Perfil de Revisão
        /// </summary>
        [NoAutoDataLayerFill]
        public MSISRegraCobrancaTipo[] alcadas
        {
            set; get;
        }

        #endregion
    }
}
