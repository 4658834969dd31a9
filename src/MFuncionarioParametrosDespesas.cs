/*
 * Holds, over TFuncionario, a permission type, an advance-request level and an array of
 * MADMFuncionarioCategoriaDespesa entries on top of MFuncionarioSimplesBase.
 */
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TFuncionario")]
    [XmlInclude(typeof(MFuncionarioCoRespProcesso))]
    public class MFuncionarioParametrosDespesas : MFuncionarioSimplesBase
    {
        private FuncionarioCategoriaDespesaTipoPermissao _nrTipoPermissao = FuncionarioCategoriaDespesaTipoPermissao.None;
        
        /// <summary>
        /// Sets the level to AlocacaoDebitoOrigem.Processo instead of the auto-property's default
        /// enum value. It also sets Categorias to an empty array, so a new instance returns no null
        /// there until someone assigns null.
        /// </summary>
        public MFuncionarioParametrosDespesas()
        {
            this.nrNivelSolicitacaoAdiantamento = AlocacaoDebitoOrigem.Processo;
            this.Categorias = new MADMFuncionarioCategoriaDespesa[] { };
        }

        public FuncionarioCategoriaDespesaTipoPermissao nrTipoPermissao
        {
            get { return _nrTipoPermissao; }
            set { _nrTipoPermissao = value; }
        }

        /// <summary>
        /// Declared here as its own auto-property, since the base class MFuncionarioSimplesBase has
        /// no member of this name.
        /// </summary>
        public AlocacaoDebitoOrigem nrNivelSolicitacaoAdiantamento
        {
            get;
            set;
        }

        public MADMFuncionarioCategoriaDespesa[] Categorias { get; set; }
    }    
}
