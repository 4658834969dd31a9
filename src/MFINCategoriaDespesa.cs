using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// MFIN_GRUPO_CATEGORIA - Macro do grupo de categorias
    /// </summary>
    [Serializable]
    [DefaultTableName("VFINCategoriaDespesa")]
    public class MFINCategoriaDespesa : IMessage
    {
        #region Properties

        private int _cdEscritorio = int.MinValue;
        /// <summary>
        /// CD_ESCRITORIO - Código do escritório
        /// </summary>
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        private int _cdCategoriaLancamento = int.MinValue;
        /// <summary>
        /// CD_CATEGORIA_LANCAMENTO - Código de identificação da conta
        /// </summary>
        public int cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        /// <summary>
        /// Parent category in the hierarchy; int.MinValue when there is no parent or it was not
        /// loaded.
        /// </summary>
        private int _cdCategoriaLancamentoPai = int.MinValue;
        /// <summary>
        /// CD_CATEGORIA_LANCAMENTO_PAI - Código do categoria lançamento do nivel superior
        /// </summary>
        public int cdCategoriaLancamentoPai
        {
            get { return _cdCategoriaLancamentoPai; }
            set { _cdCategoriaLancamentoPai = value; }
        }

        private int _nrGrupoCategoria = int.MinValue;
        /// <summary>
        /// NR_GRUPO_CATEGORIA - Enum nr_grupo_categoria  
        /// </summary>
        public int nrGrupoCategoria
        {
            get { return _nrGrupoCategoria; }
            set { _nrGrupoCategoria = value; }
        }

        private int _nrSituacao = int.MinValue;
        /// <summary>
        /// NR_SITUACAO - Situação do grupo de categoria(ativo ou inativo)
        /// </summary>
        public int nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        /// <summary>
        /// DS_CATEGORIA - Conta que representa toda a estrutura do pai de grupo
        /// </summary>
        public string dsCategoria
        {
            get;
            set;
        }

        /// <summary>
        /// DS_CATEGORIA_ISOLADA - Conta isolada do nivel pai, que representa apenas ela mesma
        /// </summary>
        public string dsCategoriaIsolada
        {
            get;
            set;
        }

        /// <summary>
        /// DS_CATEGORIA_AGRUPADA - Conta que representa toda a estrutura do pai de grupo
        /// </summary>
        public string dsCategoriaAgrupada
        {
            get;
            set;
        }
        #endregion
    }
}
