using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    ///     MFIN_VOUCHER_EMPRESA - Relacionamento entre a tabela de TFIN_VOUCHER E 
    ///         <see cref="MFINVoucherEmpresa"/> que possui relacionamento com as empresas que 
    ///         deverão visualizar os vouchers da empresa
    /// </summary>
    [Serializable]
    [DefaultTableName("TFINVoucherEmpresa")]
    public class MFINVoucherEmpresa : IMessage
    {
        #region Properties

        /// <summary>
        /// Identity key with no backing field, so it defaults to 0 rather than int.MinValue.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdVoucherEmpresa
        {
            get;
            set;
        }

        private int _cdVoucher = int.MinValue;
        /// <summary>
        /// CD_VOUCHER - Código identificador do registro na tabela de Voucher
        /// </summary>
        public int cdVoucher
        {
            get { return _cdVoucher; }
            set { _cdVoucher = value; }
        }

        private int _cdEmpresa = int.MinValue;
        /// <summary>
        /// CD_EMPRESA - Código identificador do registro na tabela de pessoa fisica,
        /// que representa a empresa no sistema
        /// </summary>
        public int cdEmpresa
        {
            get { return _cdEmpresa; }
            set { _cdEmpresa = value; }
        }

        #endregion
    }
}
