/*
 * Maps TRESVendaCruzadaArea rows, each linked to a MRESVendaCruzada by cdVendaCruzada and giving a
 * pctComissao for the area in cdAreaPagante. That area's dsNome comes through a left join from
 * cdAreaPagante to MArea's cdArea.
 */
using TORMETO.LawOffice.Messages.Modulo.RES;
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.RES
{
	/// <summary>
	/// Descrição resumida de MRESVendaCruzadaArea.
	/// </summary>
	[DefaultTableNameAttribute("TRESVendaCruzadaArea")]
    [Join(typeof(MRESVendaCruzadaArea), "cdAreaPagante", JoinType.left, typeof(MArea), "cdArea")]
	[Serializable()]
	public class MRESVendaCruzadaArea: IMessage
	{
		[PrimaryKeyAttribute]
		[IdentityAttribute]
        public int cdVendaCruzadaArea { get; set; }
        public int cdVendaCruzada { get; set; }
        public int cdAreaPagante { get; set; }
        public decimal pctComissao { get; set; }

        [DataReference(typeof(MArea), "dsNome")]
        public string dsNome { get; set; }

        /// <summary>
        /// The empty constructor sets no defaults, so unlike MRESVendaCruzada the ints start at 0,
        /// not MinValue.
        /// </summary>
        public MRESVendaCruzadaArea()
		{
		}
	}
}
