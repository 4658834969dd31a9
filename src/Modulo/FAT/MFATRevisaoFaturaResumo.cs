/*
 * Holds one summary row per billing rule and currency: the rule code and type, currency, billed
 * amounts per currency and in the real value, the rule's minimum, maximum and limit, the amount
 * already billed under the rule, and display labels. Each numeric field starts at its MinValue
 * sentinel. The _Grid properties turn that sentinel into a value for display in one of two ways:
 * the two billed-amount ones give 0.00m, while minimum, maximum, limit and amount billed under the
 * rule give null, so an unset bound shows as empty instead of zero.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Unlike the entry-line row, nrTipo here is a plain int and not an enum, so its sentinel is
    /// int.MinValue and not None.
    /// </summary>
    [Serializable]
    public class MFATRevisaoFaturaResumo : IMessage
    {
        #region Declaração de atributos
        private int _cdRegraCobranca = int.MinValue;
        private int _nrTipo = int.MinValue;
        private Moeda _cdMoeda = Moeda.None;
        private decimal _vlFaturamentoPorMoeda = decimal.MinValue;
        private decimal _vlFaturamentoReal = decimal.MinValue;
        private decimal _vlValorMinimo = decimal.MinValue;
        private decimal _vlValorMaximo = decimal.MinValue;
        private decimal _vlLimite = decimal.MinValue;
        private decimal _vlFaturadoNaRegra = decimal.MinValue;
        private string _dsRegraCobranca = null;
        private string _dsNomeMoeda = null;
        private string _dsSigla = null;
        #endregion

        [ColumnAttributes("cdRegraCobranca", typeof(int), false)]
        public int cdRegraCobranca
        {
            get { return this._cdRegraCobranca; }
            set { this._cdRegraCobranca = value; }
        }

        [ColumnAttributes("nrTipo", typeof(int), false)]
        public int nrTipo
        {
            get { return this._nrTipo; }
            set { this._nrTipo = value; }
        }

        [ColumnAttributes("cdMoeda", typeof(int), false)]
        public Moeda cdMoeda
        {
            get { return this._cdMoeda; }
            set { this._cdMoeda = value; }
        }

        [ColumnAttributes("vlFaturamentoPorMoeda", typeof(decimal), false)]
        public decimal vlFaturamentoPorMoeda
        {
            get { return this._vlFaturamentoPorMoeda; }
            set { this._vlFaturamentoPorMoeda = value; }
        }

        /// <summary>
        /// Reads through the public property rather than the field; both return the same stored
        /// value, so the sentinel check behaves the same either way.
        /// </summary>
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public decimal vlFaturamentoPorMoeda_Grid
        {
            get
            {
                // An unset billed amount becomes 0.00m, so totals in the grid treat it as zero.
                return (this.vlFaturamentoPorMoeda != decimal.MinValue ? this.vlFaturamentoPorMoeda : 0.00m);
            }
        }

        [ColumnAttributes("vlFaturamentoReal", typeof(decimal), false)]
        public decimal vlFaturamentoReal
        {
            get { return this._vlFaturamentoReal; }
            set { this._vlFaturamentoReal = value; }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public decimal vlFaturamentoReal_Grid
        {
            get
            {
                return (this.vlFaturamentoReal != decimal.MinValue ? this.vlFaturamentoReal : 0.00m);
            }
        }

        [ColumnAttributes("dsRegraCobranca", typeof(string), false)]
        public string dsRegraCobranca
        {
            get { return this._dsRegraCobranca; }
            set { this._dsRegraCobranca = value; }
        }

        [ColumnAttributes("dsNomeMoeda", typeof(string), false)]
        public string dsNomeMoeda
        {
            get { return this._dsNomeMoeda; }
            set { this._dsNomeMoeda = value; }
        }


        [ColumnAttributes("dsSigla", typeof(string), false)]
        public string dsSigla
        {
            get { return this._dsSigla; }
            set { this._dsSigla = value; }
        }

        [ColumnAttributes("vlValorMinimo", typeof(decimal), false)]
        public decimal vlValorMinimo
        {
            get { return this._vlValorMinimo; }
            set { this._vlValorMinimo = value; }
        }

        [ColumnAttributes("vlValorMaximo", typeof(decimal), false)]
        public decimal vlValorMaximo
        {
            get { return this._vlValorMaximo; }
            set { this._vlValorMaximo = value; }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public decimal? vlValorMinimo_Grid
        {
            // An unset minimum becomes null rather than 0, because a 0 would be taken for a real
            // lower bound.
            get { return (this.vlValorMinimo != decimal.MinValue ? this.vlValorMinimo : new Nullable<decimal>()) ; }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public decimal? vlValorMaximo_Grid
        {
            // An unset maximum also becomes null, so the cell stays empty instead of showing a cap
            // of 0.
            get { return (this.vlValorMaximo != decimal.MinValue ? this.vlValorMaximo : new Nullable<decimal>()); }
        }

        [ColumnAttributes("vlLimite", typeof(decimal), false)]
        public decimal vlLimite
        {
            get { return this._vlLimite; }
            set { this._vlLimite = value; }
        }

        [ColumnAttributes("vlFaturadoNaRegra", typeof(decimal), false)]
        public decimal vlFaturadoNaRegra
        {
            get { return this._vlFaturadoNaRegra; }
            set { this._vlFaturadoNaRegra = value; }
        }   

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public decimal? vlFaturadoNaRegra_Grid
        {
            // Gives null when the amount billed under the rule was never loaded, which keeps that
            // case apart from a real total of 0.
            get { return (this.vlFaturadoNaRegra != decimal.MinValue ? this.vlFaturadoNaRegra : new Nullable<decimal>()); }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public decimal? vlLimite_Grid
        {
            // An unset limit becomes null in the same way, while any real value, negatives
            // included, is returned unchanged.
            get { return (this.vlLimite != decimal.MinValue ? this.vlLimite : new Nullable<decimal>()); }
        }
    }
}
