/*
 * Reads rows from VGERAlocacaoAreaCustoReceita into plain auto-properties with no key, joins or
 * defaults. Every int starts at 0, not the Int32.MinValue used by MGERAlocacaoAreaCustoReceita,
 * and dsNome starts null.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    [Serializable]
    [DefaultTableName("VGERAlocacaoAreaCustoReceita")]
    public class MVGERAlocacaoAreaCustoReceita : IMessage
    {
        #region Attributes and Properties
        
        public int cdArea { get; set; }
        public string dsNome { get; set; }
        public int cdCliente { get; set; }
        public int cdClienteAlocacaoArea { get; set; }
        public decimal pctAlocacao { get; set; }
        public bool inSomenteArea { get; set; }
        
        #endregion
    }
}
