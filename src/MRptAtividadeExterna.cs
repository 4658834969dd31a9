/*
 * Report payload that pairs an array of external-activity rows with the office header data shown
 * alongside them, both plain settable references.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRptAtividadeExterna
    {
        private MRelAtividadeExterna[] _TodasAtividades;
        private MRptDadosDoEscritorio _DadosDoEscritorio;

        public MRelAtividadeExterna[] TodasAtividades { get { return _TodasAtividades; } set { _TodasAtividades = value; } }
        public MRptDadosDoEscritorio DadosDoEscritorio { get { return _DadosDoEscritorio; } set { _DadosDoEscritorio = value; } }
    }
}
