/*
 * Holds one TCumprimento row: amounts paid and written off, the payment and decision dates and
 * texts, and the ids in cdProcessoExpectativaReivindicacao and cdProcessoGarantia. Numeric,
 * decimal and date fields start at their MinValue, so an unassigned value can be told apart from a
 * real zero or a real date.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TCumprimento")]
    public class MCumprimento : IMessage
    {
        int _cdCumprimento = Int32.MinValue;
        /// <summary>
        /// vlAbatido and pctAbatido are stored independently, and nothing in this class derives
        /// either one from the other or from vlPago.
        /// </summary>
        decimal _vlPago = Decimal.MinValue;
        decimal _vlAbatido = Decimal.MinValue;
        decimal _pctAbatido = Decimal.MinValue;
        int _cdProcessoExpectativaReivindicacao = Int32.MinValue;
        DateTime _dtPagamento = DateTime.MinValue;
        int _cdDecisao = Int32.MinValue;
        DateTime _dtDecisao = DateTime.MinValue;
        String _dsDecisao;
        String _dsCumprimento;
        /// <summary>
        /// A new instance starts active, with status 1 and with custom_fields holding the text {}
        /// instead of null.
        /// </summary>
        Boolean _active = true;
        Int32 _status = 1;
        String _custom_fields = "{}";
        /// <summary>
        /// _created_at has no initializer, so it holds default(DateTime), which equals
        /// DateTime.MinValue, the same starting value as the other dates.
        /// </summary>
        DateTime _created_at;
        Int32 _cdProcessoGarantia = Int32.MinValue;

        /// <summary>
        /// Only cdCumprimento carries PrimaryKey and Identity; cdDecisao and the other ids are
        /// plain columns.
        /// </summary>
        [PrimaryKey, Identity]
        public Int32 cdCumprimento
        {
          get { return _cdCumprimento; }
          set { _cdCumprimento = value; }
        }

        public Decimal vlPago
        {
            get { return _vlPago; }
            set { _vlPago = value; }
        }

        public Decimal vlAbatido
        {
            get { return _vlAbatido; }
            set { _vlAbatido = value; }
        }

        public Decimal pctAbatido
        {
            get { return _pctAbatido; }
            set { _pctAbatido = value; }
        }

        public Int32 cdProcessoExpectativaReivindicacao
        {
            get { return _cdProcessoExpectativaReivindicacao; }
            set { _cdProcessoExpectativaReivindicacao = value; }
        }

        public DateTime dtPagamento
        {
            get { return _dtPagamento; }
            set { _dtPagamento = value; }
        }

        public Int32 cdDecisao
        {
            get { return _cdDecisao; }
            set { _cdDecisao = value; }
        }

        public DateTime dtDecisao
        {
            get { return _dtDecisao; }
            set { _dtDecisao = value; }
        }

        public String dsDecisao
        {
            get { return _dsDecisao; }
            set { _dsDecisao = value; }
        }

        public String dsCumprimento
        {
            get { return _dsCumprimento; }
            set { _dsCumprimento = value; }
        }

        public Boolean active
        {
            get { return _active; }
            set { _active = value; }
        }

        public Int32 status
        {
            get { return _status; }
            set { _status = value; }
        }

        public String custom_fields
        {
            get { return _custom_fields; }
            set { _custom_fields = value; }
        }

        public DateTime created_at
        {
            get { return _created_at; }
            set { _created_at = value; }
        }

        public int cdProcessoGarantia
        {
            get { return _cdProcessoGarantia; }
            set { _cdProcessoGarantia = value; }
        }
    }
}
