/*
 * Holds one TGERLancamentoFinanceiroReversao row. For a cdLancamentoFinanceiro it records
 * cdFuncionario, dtMovimento and two faturamento codes, cdFaturamentoOriginal and
 * cdFaturamentoReversao. It is a plain data carrier with no joins and no derived values; each
 * property reads and writes one private field.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    [Serializable]
    [DefaultTableName("TGERLancamentoFinanceiroReversao")]
    public class MGERLancamentoFinanceiroReversao : IMessage
    {
        #region Attributes & Properties

        /// <summary>
        /// All fields start at MinValue, so an unset code or dtMovimento can be told apart from 0
        /// or a real date. DateTime is a value type, so a missing date is DateTime.MinValue rather
        /// than null.
        /// </summary>
        Int32 _cdLancamentoFinanceiroReversao = Int32.MinValue;
        Int32 _cdFuncionario = Int32.MinValue;
        DateTime _dtMovimento = DateTime.MinValue;
        Int32 _cdLancamentoFinanceiro = Int32.MinValue;
        Int32 _cdFaturamentoOriginal = Int32.MinValue;
        Int32 _cdFaturamentoReversao = Int32.MinValue;
        /// <summary>
        /// Primary key with identity; the other integer codes carry no key attributes.
        /// </summary>
        [PrimaryKey()]
        [Identity()]
        public Int32 cdLancamentoFinanceiroReversao
        {
            get { return _cdLancamentoFinanceiroReversao; }
            set { _cdLancamentoFinanceiroReversao = value; }
        }

        public Int32 cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public DateTime dtMovimento
        {
            get { return _dtMovimento; }
            set { _dtMovimento = value; }
        }

        public Int32 cdLancamentoFinanceiro
        {
            get { return _cdLancamentoFinanceiro; }
            set { _cdLancamentoFinanceiro = value; }
        }

        public Int32 cdFaturamentoOriginal
        {
            get { return _cdFaturamentoOriginal; }
            set { _cdFaturamentoOriginal = value; }
        }

        public Int32 cdFaturamentoReversao
        {
            get { return _cdFaturamentoReversao; }
            set { _cdFaturamentoReversao = value; }
        }

        #endregion
    }
}
