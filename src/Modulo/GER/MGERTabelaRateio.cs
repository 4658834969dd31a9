/*
 * Maps TGERTabelaRateio and its allocation rows. MGERTabelaRateioBase holds the table's columns
 * plus a Sim/Não text for inAtivo, and MGERTabelaRateio adds an Alocacoes array of
 * MGERTabelaRateioAlocacao. MGERTabelaRateioAlocacaoBase holds TGERTabelaRateioAlocacao rows
 * (parent code, area, percentage) and a ToString that MGERTabelaRateioAlocacao extends with the
 * area name.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    [Serializable]
    [DefaultTableName("TGERTabelaRateio")]
    public class MGERTabelaRateioBase : IMessage
    {
        /// <summary>
        /// Defaults are set here because the auto-properties have no initialisers. A new table is
        /// inactive and has no description, and cdTabelaRateio is Int32.MinValue.
        /// </summary>
        public MGERTabelaRateioBase()
        {
            inAtivo = false;
            dsTabelaRateio = null;
            cdTabelaRateio = Int32.MinValue;
        }

        [PrimaryKey]
        [Identity]
        public int cdTabelaRateio { get; set; }

        public string dsTabelaRateio { get; set; }

        public bool inAtivo { get; set; }

        [NoAutoDataLayerFill]
        public string inAtivoText
        {
            get
            {
                // true gives "Sim" and false gives "Não". A new instance reads "Não" because the
                // constructor sets inAtivo to false.
                return (inAtivo) ? "Sim" : "Não";
            }
        }

    }

    [Serializable]
    public class MGERTabelaRateio : MGERTabelaRateioBase
    {
        /// <summary>
        /// Has no default, so it is null until the caller assigns it.
        /// </summary>
        public MGERTabelaRateioAlocacao[] Alocacoes { get; set; }
    }

    [Serializable]
    [DefaultTableName("TGERTabelaRateioAlocacao")]
    public class MGERTabelaRateioAlocacaoBase : IMessage
    {
        /// <summary>
        /// Fields start at MinValue, so an unset int shows in ToString as -2147483648.
        /// </summary>
        int _cdTabelaRateioAlocacao = Int32.MinValue;
        int _cdTabelaRateio = Int32.MinValue;
        decimal _vlPctAlocacao = Decimal.MinValue;
        int _cdArea = Int32.MinValue;

        [PrimaryKey()]
        [Identity()]
        public int cdTabelaRateioAlocacao
        {
            get { return _cdTabelaRateioAlocacao; }
            set { _cdTabelaRateioAlocacao = value; }
        }
        public int cdTabelaRateio
        {
            get { return _cdTabelaRateio; }
            set { _cdTabelaRateio = value; }
        }
        public decimal vlPctAlocacao
        {
            get { return _vlPctAlocacao; }
            set { _vlPctAlocacao = value; }
        }
        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }

        public override string ToString()
        {
            // Example: cdTabelaRateio 3, vlPctAlocacao 25 and cdArea 7 give "cdTabelaRateio: 3,
            // vlPctAlocacao: 25, cdArea: 7". The decimal is formatted with the current culture,
            // and cdTabelaRateioAlocacao is not included.
            return String.Format("cdTabelaRateio: {0}, vlPctAlocacao: {1}, cdArea: {2}", this.cdTabelaRateio, this.vlPctAlocacao, this.cdArea);
        }
    }

    /// <summary>
    /// The inner join on cdArea leaves out allocations whose area is missing. dsTabelaRateio
    /// references MGERTabelaRateio through the join on cdTabelaRateio.
    /// </summary>
    [Serializable]
    [Join(typeof(MGERTabelaRateioAlocacao), "cdArea", JoinType.inner, typeof(MArea), "cdArea")]
    [Join(typeof(MGERTabelaRateioAlocacao), "cdTabelaRateio", JoinType.inner, typeof(MGERTabelaRateio), "cdTabelaRateio")]
    public class MGERTabelaRateioAlocacao : MGERTabelaRateioAlocacaoBase
    {
        [DataReference(typeof(MGERTabelaRateio), "dsTabelaRateio")]
        public string dsTabelaRateio { get; set; }

        [DataReference(typeof(MArea), "dsNome")]
        public string dsArea { get; set; }

        public override string ToString()
        {
            // Reuses the base text and appends ", dsArea: " plus the area name. A null dsArea
            // prints as nothing after "dsArea: ".
            return String.Format("{0}, dsArea: {1}", base.ToString(), this.dsArea);
        }
    }
}
