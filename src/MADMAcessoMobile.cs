/*
 * Describes one mobile access record tagged for table TADMAcessoMobile: a name, an activation
 * code, a device id and three dates, with Ativo derived from the exclusion date.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TADMAcessoMobile")]
    public class MADMAcessoMobile : IMessage
    {
        /// <summary>
        /// Every date starts at DateTime.MinValue, the marker for a date not yet set, so a new
        /// instance reads as active.
        /// </summary>
        public MADMAcessoMobile()
        {
            this.DataCriacao = DateTime.MinValue;
            this.DataAtivacao = DateTime.MinValue;
            this.DataExclusao = DateTime.MinValue;
        }

        [PrimaryKey]
        [Identity]
        public int cdAcessoMobile { get; set; }

        [DataReference("dsNome")]
        public string Nome { get; set; }

        [DataReference("dsCodigoAtivacao")]
        public string CodigoAtivacao { get; set; }

        [DataReference("dsDeviceID")]
        public string DeviceID { get; set; }

        [DataReference("dtCriacao")]
        public DateTime DataCriacao { get; set; }

        [DataReference("dtAtivacao")]
        public DateTime DataAtivacao { get; set; }

        [DataReference("dtExclusao")]
        public DateTime DataExclusao { get; set; }

        /// <summary>
        /// Active means no exclusion date. DataExclusao equal to DateTime.MinValue gives true, and
        /// any other value, even a future one, gives false.
        /// </summary>
        [NoAutoDataLayerFill()]
        public bool Ativo { get { return this.DataExclusao == DateTime.MinValue; } }
    }
}
