/*
 * Extends the folder with an activity situation while keeping the same TPasta table name; the
 * situation is marked NoAutoDataLayerFill and starts at None.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPasta")]
    public class MPastaAndamento : MPasta
    {
        private SituacaoDeAndamento _nrSituacaoAndamento = SituacaoDeAndamento.None;

        #region Extra
        
        [NoAutoDataLayerFill]
        public SituacaoDeAndamento nrSituacaoAndamento
        {
            get { return _nrSituacaoAndamento; }
            set { _nrSituacaoAndamento = value; }
        }

        #endregion
    }
}
