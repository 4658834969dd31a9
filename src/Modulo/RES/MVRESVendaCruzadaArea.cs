/*
 * Reads rows from VRESVendaCruzadaArea holding cdArea, dsNome, vlComissao, cdVendaCruzada, two
 * flags and nrTipo. No key or defaults are declared, so ints start at 0 and flags at false.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.RES
{
    [DefaultTableNameAttribute("VRESVendaCruzadaArea")]
	[Serializable()]
	public class MVRESVendaCruzadaArea: IMessage
    {
		public int cdArea { get; set; }
        public string dsNome { get; set; }
        public decimal vlComissao { get; set; }
        public int cdVendaCruzada { get; set; }
        public Boolean inSomenteArea { get; set; }
        public Boolean inMarca { get; set; }
        public eVendaCruzada nrTipo { get; set; }
    }
}
