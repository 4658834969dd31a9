/*
 * Plain data holder, with no table tag or IMessage, for an option keyed by ID. CodigoText is built
 * the same way as PresentationText in MRegimeEspecialDeTributacaoISS.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    public class MSituacaoDeTributacaoISS
    {
        public int ID { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// A non-nullable int here, so an unset city reads as 0.
        /// </summary>
        public int cdCidade { get; set; }
        public string CodigoText { get { return this.Codigo + " - " + this.Descricao; } }
        public bool IsPadrao { get; set; }
    }
}
