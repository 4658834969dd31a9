/*
 * Maps a revenue query over client account closings for the auto data layer and derives the final
 * revenue from it. The class attributes name the base table and chain three left joins: the
 * closing id into MRateioReceita, MRateioReceita's process id into MRateioDescontoAgravo, and the
 * invoice id into MRateioDescontoAgravo1. A left join keeps the row even when no apportionment
 * matches, so the discount and surcharge can come back unfilled.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Informações sobre valores de receita, desconto e agravogeral
    /// </summary>
    [Serializable]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TRegistroFechamentoContaCliente")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(TORMETO.LawOffice.Messages.MRptDadosReceita), "cdRegistroFechamentoContaCliente", TORMETO.Framework.Data.JoinType.Left, typeof(TORMETO.LawOffice.Messages.MRateioReceita), "cdRegistroFechamentoContaCliente")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(TORMETO.LawOffice.Messages.MRateioReceita), "cdProcesso", TORMETO.Framework.Data.JoinType.Left, typeof(TORMETO.LawOffice.Messages.MRateioDescontoAgravo), "cdProcesso")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(TORMETO.LawOffice.Messages.MRptDadosReceita), "cdFatura", TORMETO.Framework.Data.JoinType.Left, typeof(TORMETO.LawOffice.Messages.MRateioDescontoAgravo1), "cdFatura")]
    public class MRptDadosReceita : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// MinValue, and None for the enum, mark a value the data layer did not fill; a default of
        /// 0 could not be told apart from a real zero.
        /// </summary>
        private FormaDeCalculo _nrFormaDeCalculo = FormaDeCalculo.None;
        private decimal _vlReceita = decimal.MinValue;
        private decimal _vlDesconto = decimal.MinValue;
        private decimal _vlAgravo = decimal.MinValue;
        private int _cdRegistroFechamentoContaCliente = int.MinValue;
        private int _cdFatura = int.MinValue;
        private int _cdProcesso = int.MinValue;

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(TORMETO.LawOffice.Messages.MRegistroFechamentoContaCliente), "nrFormaDeCalculo")]
        public FormaDeCalculo nrFormaDeCalculo { get { return _nrFormaDeCalculo; } set { _nrFormaDeCalculo = value; } }
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(TORMETO.LawOffice.Messages.MRateioReceita), "vlReceita")]
        public decimal vlReceita { get { return _vlReceita; } set { _vlReceita = value; } }
        /// <summary>
        /// Discount and surcharge are both read from MRateioDescontoAgravo, the table joined by
        /// process, not from the invoice-joined MRateioDescontoAgravo1.
        /// </summary>
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(TORMETO.LawOffice.Messages.MRateioDescontoAgravo), "vlDesconto")]
        public decimal vlDesconto { get { return _vlDesconto; } set { _vlDesconto = value; } }
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(TORMETO.LawOffice.Messages.MRateioDescontoAgravo), "vlAgravo")]
        public decimal vlAgravo { get { return _vlAgravo; } set { _vlAgravo = value; } }
        public int cdRegistroFechamentoContaCliente { get { return _cdRegistroFechamentoContaCliente; } set { _cdRegistroFechamentoContaCliente = value; } }
        public int cdFatura { get { return _cdFatura; } set { _cdFatura = value; } }
        public int cdProcesso { get { return _cdProcesso; } set { _cdProcesso = value; } }
        
        /// <summary>
        /// Computed here and never filled by the data layer. Example: 1000 - 50 + 20 = 970. A
        /// discount or surcharge still at MinValue (no apportionment row) counts as 0.
        /// </summary>
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
        public decimal vlReceitaFinal
        {
            get
            {
                // Only the discount and surcharge pass through ZeroIfMinValue; _vlReceita enters
                // the sum exactly as stored.
                return _vlReceita - _vlDesconto.ZeroIfMinValue() + _vlAgravo.ZeroIfMinValue();
            }
        }


    }
}
