/*
 * Maps one row of the TADMComissaoPorArea table through the framework's attribute-driven data
 * layer. A left outer join to MArea on cdArea lets the area's dsNome be read together with the
 * stored percentage.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TADMComissaoPorArea")]
    [Join(
        typeof(MADMComissaoPorArea), "cdArea", JoinType.LeftOuter,
        typeof(MArea), "cdArea"
    )]
    public class MADMComissaoPorArea : IMessage
    {
        [Identity()]
        [PrimaryKey()]
        public int cdComissaoPorArea { get; set; }

        public int cdRemuneracao { get; set; }

        public int cdArea { get; set; }

        public decimal vlPercentual { get; set; }

        /// <summary>
        /// Filled from the joined MArea row, not from TADMComissaoPorArea, so this value follows
        /// whatever area cdArea points to.
        /// </summary>
        [DataReference(typeof(MArea), "dsNome")]
        public string dsNome { get; set; }

    }

}
