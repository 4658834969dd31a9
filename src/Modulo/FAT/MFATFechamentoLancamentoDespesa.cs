/*
 * Holds one expense line recorded in a billing closing, mapped to TFATFechamentoLancamentoDespesa.
 * It links the expense to the closing entry, the contract entry and the original entry, and stores
 * date, value, percentage, text, justification and a billable flag. Client, contract and process
 * codes sit apart under NoAutoDataLayerFill. Every property is a plain getter and setter with no
 * checks.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Despesas que constam no fechamento
    /// </summary>
    [Serializable, DefaultTableName("TFATFechamentoLancamentoDespesa")]
    public class MFATFechamentoLancamentoDespesa : IMessage
    {

        #region Atributos
        /// <summary>
        /// Codes, the date and both decimals start at their type's MinValue. An unset vlDespesa
        /// therefore reads Decimal.MinValue rather than 0, which keeps "not filled" apart from a
        /// zero-value expense.
        /// </summary>
        private int _cdFechamentoLancamentoDespesa = Int32.MinValue;
        private int _cdFechamentoLancamento = Int32.MinValue;
        private int _cdLancamentoContrato = Int32.MinValue;
        private int _cdLancamento = Int32.MinValue;
        private DateTime _dtDespesa = DateTime.MinValue;
        private decimal _vlDespesa = Decimal.MinValue;
        /// <summary>
        /// pctDespesa is stored independently of vlDespesa; nothing here derives either one from
        /// the other.
        /// </summary>
        private decimal _pctDespesa = Decimal.MinValue;
        private string _dsDespesa;
        private string _dsJustificativa;
        /// <summary>
        /// inFaturavel starts false, so a new expense is not marked billable until set to true.
        /// </summary>
        private bool _inFaturavel = default (bool);
        private int _cdCliente = Int32.MinValue;
        private int _cdContrato = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;
        #endregion
        /// <summary>
        /// These three codes carry NoAutoDataLayerFill, which sets them apart from the properties
        /// mapped to the table below. They start at Int32.MinValue and change only when assigned.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        [NoAutoDataLayerFill]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        [NoAutoDataLayerFill]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        /// <summary>
        /// Primary key marked Identity; until assigned it stays at Int32.MinValue.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdFechamentoLancamentoDespesa
        {
            get { return _cdFechamentoLancamentoDespesa; }
            set { _cdFechamentoLancamentoDespesa = value; }
        }

        public int cdFechamentoLancamento
        {
            get { return _cdFechamentoLancamento; }
            set { _cdFechamentoLancamento = value; }
        }

        public int cdLancamentoContrato
        {
            get { return _cdLancamentoContrato; }
            set { _cdLancamentoContrato = value; }
        }

        public int cdLancamento
        {
            get { return _cdLancamento; }
            set { _cdLancamento = value; }
        }
      
        public DateTime dtDespesa
        {
            get { return _dtDespesa; }
            set { _dtDespesa = value; }
        }
      
        public decimal vlDespesa
        {
            get { return _vlDespesa; }
            set { _vlDespesa = value; }
        }
      
        public decimal pctDespesa
        {
            get { return _pctDespesa; }
            set { _pctDespesa = value; }
        }

        public string dsDespesa
        {
            get { return _dsDespesa; }
            set { _dsDespesa = value; }
        }
      
        public string dsJustificativa
        {
            get { return _dsJustificativa; }
            set { _dsJustificativa = value; }
        }
      
        public bool inFaturavel
        {
            get { return _inFaturavel; }
            set { _inFaturavel = value; }
        }
        
    }
}
