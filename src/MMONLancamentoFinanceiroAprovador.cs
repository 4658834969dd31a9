/*
 * Links a financial entry to an approver code, one row per pairing, as a plain data holder for the
 * framework's data layer.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using System.Web.Services;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TMONLancamentoFinanceiroAprovador")]
    public class MMONLancamentoFinanceiroAprovador : IMessage
    {
        #region atributos
        private int _cdLancamentoFinanceiroAprovador = int.MinValue;
        private int _cdLancamentoFinanceiro = int.MinValue;
        private int _cdAprovador = int.MinValue;
        #endregion

        #region propriedades
        /// <summary>
        /// The row has its own identity key, so an entry can list several approvers. Nothing here
        /// stops the same entry and approver pair from being stored twice.
        /// </summary>
        [Identity]
        [PrimaryKey]
        public int cdLancamentoFinanceiroAprovador { get { return _cdLancamentoFinanceiroAprovador; } set { _cdLancamentoFinanceiroAprovador = value; } }

        public int cdLancamentoFinanceiro { get { return _cdLancamentoFinanceiro; } set { _cdLancamentoFinanceiro = value; } }

        public int cdAprovador { get { return _cdAprovador; } set { _cdAprovador = value; } }
        #endregion
    }
}
