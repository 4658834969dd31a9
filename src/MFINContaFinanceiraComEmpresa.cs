/*
 * Extends MMONContaFinanceira, read from TMONContaFinanceira, with company data. It inner-joins
 * MADMEmpresa on cdEmpresa, then MFilial on that company's cdFilial. Because both joins are inner,
 * an account with no matching company or branch drops out of the results.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TMONContaFinanceira")]
    [Join(
        typeof(MFINContaFinanceiraComEmpresa), "cdEmpresa", JoinType.Inner,
        typeof(MADMEmpresa), "cdEmpresa"
    )]
    [Join(
        typeof(MADMEmpresa), "cdFilial", JoinType.Inner,
        typeof(MFilial), "cdFilial"
    )]
    public class MFINContaFinanceiraComEmpresa : MMONContaFinanceira
    {
        [DataReference(typeof(MADMEmpresa), "dsInscricaoEstadual")]
        public string dsInscricaoEstadual { get; set; }

        [DataReference(typeof(MFilial), "cdFilial")]
        public int cdFilial { get; set; }

        /// <summary>
        /// Despite the name, this reads dsNome from the MFilial row, not from MADMEmpresa.
        /// </summary>
        [DataReference(typeof(MFilial), "dsNome")]
        public string dsNomeEmpresa { get; set; }
    }
}
