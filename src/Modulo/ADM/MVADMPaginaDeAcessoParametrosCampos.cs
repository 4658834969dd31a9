/*
 * Adds tree support to the view row. SubCampos holds child fields and inChecked holds the
 * selection state, and the data-layer fill skips both of them.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    [Serializable]
    public class MVADMPaginaDeAcessoParametrosCampos : MVADMPaginaDeAcessoParametrosCamposBase
    {
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
        public MVADMPaginaDeAcessoParametrosCampos[] SubCampos { get; set; }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
        public bool inChecked { get; set; }

        public override string ToString()
        {
            // Appends inChecked to the text produced by the base ToString.
            return string.Format("{0}, inChecked: {1}", base.ToString(), this.inChecked);
        }
    }
}
