/*
 * Holds one exchange-rate quote of table TTaxaDeCambio as a serializable message: office, quote
 * date, value, responsible employee and currency. An inner join from cdResponsavel to
 * MFuncionarioBase.cdFuncionario supplies dsResponsavel. Two read-only Text properties translate
 * the currency for display.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    #region MTaxaDeCambio
    [DefaultTableName("TTaxaDeCambio")]
    [Serializable]
    [Join(typeof(MTaxaDeCambio), "cdResponsavel", JoinType.Inner, typeof(MFuncionarioBase), "cdFuncionario")]
    public class MTaxaDeCambio
       : TORMETO.Framework.IMessage
    {

        #region Fixed Fields
        private int _cdTaxaDeCambio = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private DateTime _dtCotacao = DateTime.MinValue;
        private decimal _vlCotacao = decimal.MinValue;
        private int _cdResponsavel = int.MinValue;
        /// <summary>
        /// The currency starts at Moeda.Real, not at a None marker. A quote created without setting
        /// nrMoeda therefore reads as Real.
        /// </summary>
        private Moeda _nrMoeda = Moeda.Real;
        #endregion

        #region Supports Relationships Fields
        private string _dsResponsavel = null;
        #endregion

        #region Properties
        [PrimaryKey]
        [Identity]
        public int cdTaxaDeCambio
        {
            get { return _cdTaxaDeCambio; }
            set { _cdTaxaDeCambio = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public DateTime dtCotacao
        {
            get { return _dtCotacao; }
            set { _dtCotacao = value; }
        }

        public decimal vlCotacao
        {
            get { return _vlCotacao; }
            set { _vlCotacao = value; }
        }

        public int cdResponsavel
        {
            get { return _cdResponsavel; }
            set { _cdResponsavel = value; }
        }


        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        [NoAutoDataLayerFillAttribute()]
        public string nrMoedaText
        {
            get
            {
                return BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString());
            }
        }

        /// <summary>
        /// Translates the Moeda member's name under the MoedaSigla type, so the two enums are
        /// matched by member name only.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public string nrMoedaSiglaText
        {
            get
            {
                return BindListObject.Translate(typeof(MoedaSigla), _nrMoeda.ToString());
            }
        }

        /// <summary>
        /// Filled from the joined employee's dsNome. It stays null when the row is read without the
        /// join.
        /// </summary>
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsResponsavel
        {
            get { return _dsResponsavel; }
            set { _dsResponsavel = value; }
        }

        #endregion

    }

    #endregion
}
