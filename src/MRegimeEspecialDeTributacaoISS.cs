/*
 * Plain data holder, with no table tag or IMessage, for an option keyed by ID. It carries an
 * optional city key and a default flag, and PresentationText joins Codigo and Descricao for
 * display.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    public class MRegimeEspecialDeTributacaoISS
    {
        public int? cdCidade { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool IsPadrao { get; set; }
        public int ID { get; set; }

        /// <summary>
        /// A null part becomes empty: Codigo "01" with a null Descricao gives "01 - ".
        /// </summary>
        public string PresentationText { get { return this.Codigo + " - " + this.Descricao; } }
    }
}
