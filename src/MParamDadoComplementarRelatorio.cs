/*
 * Extends MParamDadoComplementar with two extra values, cdGrupo (starting at int.MinValue) and the
 * auto-property dsDono (starting null), both marked NoAutoDataLayerFill; all field definition data
 * and helpers come from the base class.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MParamDadoComplementarRelatorio : MParamDadoComplementar
    {
        #region Private Member Variables
        private int _cdGrupo = int.MinValue;
        #endregion

        #region Public Properties
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public int cdGrupo
        {
            get { return _cdGrupo; }
            set { _cdGrupo = value; }
        }
        #endregion

        #region Public Properties
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public string dsDono { get; set; }
        #endregion
    }
}
