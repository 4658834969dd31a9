/*
 * Holds one row that links a cdFaturamento to a cdTaxaDeCambio, together with the cdMoeda and
 * vlCotacao used. The row maps to the table named in DefaultTableName and is keyed by the identity
 * column cdFaturamentoTaxaCambio. Unset values are marked by int.MinValue, decimal.MinValue and
 * Moeda.None.
 */
namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    #region Using

    using TORMETO.Framework;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.Framework.Windows.Forms;

    #endregion

    [DefaultTableName("TFATFaturamentoTaxaCambio")]
    [global::System.Serializable]
    public class MFATFaturamentoTaxaCambio : IMessage
    {
        /// <summary>
        /// int.MinValue marks a key not yet assigned; the PrimaryKey and Identity attributes mark
        /// this as the row's key column.
        /// </summary>
        private int _cdFaturamentoTaxaCambio = int.MinValue;
        [PrimaryKeyAttribute()]
        [IdentityAttribute()]
        public int cdFaturamentoTaxaCambio
        {
            get
            {
                return _cdFaturamentoTaxaCambio;
            }
            set
            {
                _cdFaturamentoTaxaCambio = value;
            }
        }

        private int _cdFaturamento = int.MinValue;
        public int cdFaturamento
        {
            get
            {
                return _cdFaturamento;
            }
            set
            {
                _cdFaturamento = value;
            }
        }

        private int _cdTaxaDeCambio = int.MinValue;
        public int cdTaxaDeCambio
        {
            get
            {
                return _cdTaxaDeCambio;
            }
            set
            {
                _cdTaxaDeCambio = value;
            }
        }

        /// <summary>
        /// Moeda.None is the "not set" value, and it is what dsMoedaText receives until cdMoeda is
        /// assigned.
        /// </summary>
        private Moeda _cdMoeda = Moeda.None;
        public Moeda cdMoeda
        {
            get
            {
                return _cdMoeda;
            }
            set
            {
                _cdMoeda = value;
            }
        }

        private decimal _vlCotacao = decimal.MinValue;
        public decimal vlCotacao
        {
            get
            {
                return _vlCotacao;
            }
            set
            {
                _vlCotacao = value;
            }
        }

        /// <summary>
        /// Read-only and worked out from cdMoeda on each read; it carries
        /// NoAutoDataLayerFillAttribute, which the stored columns do not.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public string dsMoedaText
        {
            get { return Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), cdMoeda.ToString()); }
        }
    }
}
