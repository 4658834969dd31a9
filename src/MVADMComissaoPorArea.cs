/*
 * Maps rows of the VADMComissaoPorArea view, pairing each area's name with its commission
 * percentage and the remuneration settings inSomenteArea and nrForma. It declares no join or key
 * attributes of its own.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("VADMComissaoPorArea")]
    public class MVADMComissaoPorArea : IMessage
    {
        public int cdArea { get; set; }

        public string dsNome { get; set; }

        public int cdComissaoPorArea { get; set; }

        public decimal vlPercentual { get; set; }

        public int cdRemuneracao { get; set; }

        public bool inSomenteArea { get; set; }

        public int nrForma { get; set; }
    }

}
