/*
 * Approval-tier header row from TCXAAlcadaAprovacao. A left join on cdEmpresa to MVADMEmpresa
 * supplies dsEmpresaFilial and dsMatriz as company display text, and both stay null when no
 * company matches.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableNameAttribute("TCXAAlcadaAprovacao"),
        Join(typeof(MCXAAlcadaAprovacao), "cdEmpresa",
        TORMETO.Framework.Data.JoinType.Left,
        typeof(MVADMEmpresa), "cdEmpresa")]
    public class MCXAAlcadaAprovacao : IMessage
    {
        /// <summary>
        /// As an auto-property this key starts at 0, whereas cdEmpresa starts at int.MinValue.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdAlcadaAprovacao { get; set; }

        private int _cdEmpresa = int.MinValue;
        public int cdEmpresa
        {
            get { return _cdEmpresa; }
            set { _cdEmpresa = value; }
        }

        [DataReference(typeof(MVADMEmpresa), "dsMatrizFilial")]
        public string dsEmpresaFilial { get; set; }

        [DataReference(typeof(MVADMEmpresa), "dsMatriz")]
        public string dsMatriz { get; set; }

        private MCXAAlcadaAprovacaoFaixa[] _alcadas;

        /// <summary>
        /// Excluded from the automatic fill, so it stays null until the caller attaches the tiers.
        /// </summary>
        [NoAutoDataLayerFill]
        public MCXAAlcadaAprovacaoFaixa[] Alcadas
        {
            get { return _alcadas; }
            set { _alcadas = value; }
        }
    }
}
