/*
 * Top-level result message that extends MBITemplateBase with an array of result groups, each a
 * MGrupoResultadoRelGenerico with its own sheet name, columns, rows and subgroups.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    #region MResultadoRelGenerico
    public class MResultadoRelGenerico : MBITemplateBase
    {
        #region Declarações
        private MGrupoResultadoRelGenerico[] _items;
        #endregion

        #region Propriedades
        [NoAutoDataLayerFill]
        public MGrupoResultadoRelGenerico[] Grupos
        {
            get { return _items; }
            set { _items = value; }
        }
        #endregion
    }
    #endregion
}
