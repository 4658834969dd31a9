/*
 * Extends the generated access-page parameter record with default colour constants and a tree of
 * field items whose checked state it tracks. ExtrairItemsHierarquicos flattens that tree
 * parent-first, so CamposChecados, its count and InicializarCamposChecados all reach every level.
 * inChecked is not filled by the data layer, so InicializarCamposChecados must run after Campos is
 * loaded and before the checked list is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    [Serializable]
    public class MADMPaginaDeAcessoParametros : MADMPaginaDeAcessoParametrosBase
    {
        /// <summary>
        /// Hex colour defaults for the header, dialog, side bar and info area colours.
        /// </summary>
        public const string DefaultColorCabecalho = "#F4F4F4";
        public const string DefaultColorDialogoFundo = "#FFF";
        public const string DefaultColorDialogoTexto = "#333";
        public const string DefaultBarraLatSupFundo = "#3A3633";
        public const string DefaultBarraLatSupTexto = "#FFF";
        public const string DefaultAreaInfoFundo = "#FFF";
        public const string DefaultAreaInfoTexto = "#333";

        /// <summary>
        /// The data layer does not fill this property, so the tree must be assigned by the caller.
        /// </summary>
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
        public MVADMPaginaDeAcessoParametrosCampos[] Campos { get; set; }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
        public MVADMPaginaDeAcessoParametrosCampos[] CamposChecados
        {
            get
            {
                // Rebuilt on every read by flattening and filtering, so each read walks the whole
                // tree again. A null or empty Campos yields an empty array.
                return ExtrairItemsHierarquicos(this.Campos).Where(x => x.inChecked).ToArray();
            }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
        public int nrQuantidadeDeCamposChecados
        {
            get
            {
                return this.CamposChecados.Count();
            }
        }

        public void InicializarCamposChecados()
        {
            foreach (var item in ExtrairItemsHierarquicos(this.Campos))
            {
                // A field is checked when it has a saved link row; Int32.MinValue, the constructor
                // default for this key, means it has none.
                item.inChecked = item.cdPaginaDeAcessoParametrosCampos == Int32.MinValue ? false : true;
            }
        }

        /// <summary>
        /// Returns each parent followed by its descendants. For example, [A{A1,A2},B] yields A, A1,
        /// A2, B.
        /// </summary>
        private IEnumerable<MVADMPaginaDeAcessoParametrosCampos> ExtrairItemsHierarquicos(IList<MVADMPaginaDeAcessoParametrosCampos> campos)
        {
            List<MVADMPaginaDeAcessoParametrosCampos> itens = new List<MVADMPaginaDeAcessoParametrosCampos>();

            if (campos != null && campos.Any())
            {
                foreach (var campo in campos)
                {
                    itens.Add(campo);
                    if (campo.SubCampos != null && campo.SubCampos.Any()) itens.AddRange(this.ExtrairItemsHierarquicos(campo.SubCampos));
                }
            }

            return itens;
        }
    }
}
