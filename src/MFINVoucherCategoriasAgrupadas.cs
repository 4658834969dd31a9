using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    ///     FIN_VOUCHER_CATEGORIA_AGRUPADO - Apresenta as categorias de lançamento 
    ///     selecionadas e também as categorias disponíveis, sendo feito o grupamento de categorias
    /// </summary>
    [Serializable]
    [DefaultTableName("VFINVoucherCategoria")]
    public class MFINVoucherCategoriasAgrupadas : IMessage
    {
        #region Properties

        private int _cdVoucher = int.MinValue;
        /// <summary>
        /// CD_VOUCHER - Código do voucher
        /// </summary>
        public int cdVoucher
        {
            get { return _cdVoucher; }
            set { _cdVoucher = value; }
        }

        /// <summary>
        /// May be int.MinValue for a category that is only available, since such a category has no
        /// link row yet.
        /// </summary>
        private int _cdVoucherCategoria = int.MinValue;
        /// <summary>
        /// CD_VOUCHER_CATEGORIA - Código do registro do voucher categoria
        /// </summary>
        public int cdVoucherCategoria
        {
            get { return _cdVoucherCategoria; }
            set { _cdVoucherCategoria = value; }
        }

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
        /// CD_CATEGORIA_LANCAMENTO - Código de identificação da categoria de lançamento
        /// </summary>
        public int cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        private int _cdCategoriaLancamentoPai = int.MinValue;
        /// <summary>
        /// CD_CATEGORIA_LANCAMENTO_PAI - Código de identificação da categoria de lançamento agrupadora
        /// </summary>
        public int cdCategoriaLancamentoPai
        {
            get { return _cdCategoriaLancamentoPai; }
            set { _cdCategoriaLancamentoPai = value; }
        }

        private int _nrGrupoCategoria = int.MinValue;
        /// <summary>
        /// NR_GRUPO_CATEGORIA - Número da enumeração que representa o grupo de categoria
        /// </summary>
        public int nrGrupoCategoria
        {
            get { return _nrGrupoCategoria; }
            set { _nrGrupoCategoria = value; }
        }

        /// <summary>
        /// Flag kept as an int; int.MinValue means it was not loaded, which is different from 0.
        /// </summary>
        private int _inSelecionado = int.MinValue;
        /// <summary>
        /// IN_SELECIONADO - Indica se a categoria está selecionada
        /// </summary>
        public int inSelecionado
        {
            get { return _inSelecionado; }
            set { _inSelecionado = value; }
        }

        /// <summary>
        /// IN_DISPONIVEL - Indica se a categoria este disponível
        /// </summary>
        private int _inDisponivel = int.MinValue;

        /// <summary>
        /// IN_DISPONIVEL - Indica se a categoria este disponível
        /// </summary>
        public int inDisponivel
        {
            get { return _inDisponivel; }
            set { _inDisponivel = value; }
        }

        /// <summary>
        /// NR_SITUACAO - Indica se o grupo este ativo ou inativo
        /// </summary>
        private int _nrSituacao = int.MinValue;

        /// <summary>
        /// NR_SITUACAO - Indica se o grupo este ativo ou inativo
        /// </summary>
        public int nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
        /// <summary>
        /// DS_CATEGORIA - agrupamento
        /// </summary>
        public string dsCategoria
        {
            get;
            set;
        }

        /// <summary>
        /// Conta que representa apenas ela mesma no grupo pai
        /// </summary>
        public string dsCategoriaIsolada
        {
            get;
            set;
        }

        /// <summary>
        /// DS_CATEGORIA_AGRUPADA - 
        /// </summary>
        public string dsCategoriaAgrupada
        {
            get;
            set;
        }
        #endregion
    }
}
