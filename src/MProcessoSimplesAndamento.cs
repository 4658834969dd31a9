/*
 * Extends MProcessoSimples with a confidentiality flag, a responsible code and a
 * SituacaoDeAndamento value, all declared against TProcesso. They start at false, int.MinValue and
 * None, and the properties only store and return them.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcesso")]
    public class MProcessoSimplesAndamento : MProcessoSimples
    {
        #region HideMe
        #endregion

        private bool _inConfidencial = false;
        private SituacaoDeAndamento _nrSituacaoAndamento = SituacaoDeAndamento.None;
        private int _cdResponsavel = int.MinValue;

        public bool inConfidencial { get { return _inConfidencial; } set { _inConfidencial = value; } }

        public int cdResponsavel { get { return _cdResponsavel; } set { _cdResponsavel = value; } }

        [NoAutoDataLayerFill]
        public SituacaoDeAndamento nrSituacaoAndamento { get { return _nrSituacaoAndamento; } set { _nrSituacaoAndamento = value; } }
    }
}
