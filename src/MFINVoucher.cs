/*
 * Message for a voucher row of TFINVoucher. An INNER JOIN on cdFornecedor to MMONFontePagRec fills
 * the supplier name, so joined reads skip vouchers whose supplier has no matching row. Dates start
 * at DateTime.MinValue, which dsVigenciaText treats as unset, and dsSituacao turns inAtivo into
 * display text. Responsaveis, Categorias and Empresas are arrays marked NoAutoDataLayerFill, so
 * the data layer leaves them for other code to fill.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TFINVoucher")]
    [Join(typeof(MFINVoucher), "cdFornecedor", TORMETO.Framework.Data.JoinType.INNER_JOIN, typeof(MMONFontePagRec), "cdFontePagRec")]

    public class MFINVoucher : TORMETO.Framework.IMessage
    {

        #region [ PROPRIEDADES ]

        #region cdVoucher
        /// <summary>
        /// Backing field for Responsaveis, which is declared further down.
        /// </summary>
        private MFuncionarioBase[] _Responsaveis;
        /// <summary>
        /// An auto-property, so the key starts at 0 rather than at int.MinValue like the other
        /// codes.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdVoucher { get; set; }
        #endregion
        #region dsNome
        public string dsNome { get; set; }
        #endregion
        #region cdFornecedor
        private int _cdFornecedor = int.MinValue;
        public int cdFornecedor
        {
            get { return _cdFornecedor; }
            set { _cdFornecedor = value; }
        }
        #endregion
        #region cdEscritorio
        private int _cdEscritorio = int.MinValue;
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }
        #endregion
        #region dtInicio
        private DateTime _dtInicio = DateTime.MinValue;
        public DateTime dtInicio
        {
            get { return _dtInicio; }
            set { _dtInicio = value; }
        }
        #endregion
        #region dtFinal
        private DateTime _dtFinal = DateTime.MinValue;
        public DateTime dtFinal
        {
            get { return _dtFinal; }
            set { _dtFinal = value; }
        }
        #endregion
        #region dsVigenciaText
        [NoAutoDataLayerFill]
        public string dsVigenciaText
        {
            get
            {
                // A start date alone gives "A partir de <start>"; with no dates the text is empty.
                string dsVigencia = !this.dtInicio.Equals(DateTime.MinValue)
                                    ? ("A partir de " + this.dtInicio.ToShortDateString())
                                    : string.Empty;

                // An end date replaces the text with "<start> a <end>". If the start is unset, it
                // is printed as the short date of DateTime.MinValue in the current culture.
                if (!this.dtFinal.Equals(DateTime.MinValue))
                {
                    dsVigencia = this.dtInicio.ToShortDateString() + " a " + this.dtFinal.ToShortDateString();
                }

                return dsVigencia;
            }
        }
        #endregion
        #region inAtivo
        /// <summary>
        /// Starts false, so a new voucher shows "Inativo" in dsSituacao.
        /// </summary>
        public bool inAtivo { get; set; }
        #endregion
        #region dsSituacao
        [NoAutoDataLayerFill]
        public string dsSituacao
        {
            get{
                if (!this.inAtivo)
                {
                    return "Inativo";
                }

                return "Ativo";
            }
        }
        #endregion
        #region dsObservacao
        public string dsObservacao { get; set; }
        #endregion
        #region dsNomeFornecedor
        /// <summary>
        /// Filled by the class-level inner join on cdFornecedor.
        /// </summary>
        [DataReference(typeof(MMONFontePagRec), "dsNome")]
        public string dsNomeFornecedor { get; set; }

        #endregion
        #region Responsaveis

        [NoAutoDataLayerFill]
        public MFuncionarioBase[] Responsaveis
        {
            get { return _Responsaveis; }
            set { _Responsaveis = value; }
        }
        #endregion
        #region Categorias
        /// <summary>
        /// Like Responsaveis and Empresas, stays null until other code assigns it.
        /// </summary>
        private MFINVoucherCategoriasAgrupadas[] _Categorias;
        [NoAutoDataLayerFill]
        public MFINVoucherCategoriasAgrupadas[] Categorias
        {
            get { return _Categorias; }
            set { _Categorias = value; }
        }
        #endregion

        #region Empresas

        private MVADMEmpresa[] _Empresas;
        [NoAutoDataLayerFill]
        public MVADMEmpresa[] Empresas
        {
            get { return _Empresas; }
            set { _Empresas = value;
            }
        }

        #endregion
        #endregion [ PROPRIEDADES ]


        #region CTOR
        public MFINVoucher() { }
        #endregion
    }
}
