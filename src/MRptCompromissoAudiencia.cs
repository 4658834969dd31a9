/*
 * Report payload that pairs an array of hearing rows, stored under the name TodasAtividades, with
 * the office header data shown alongside them.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRptCompromissoAudiencia
    {
        private MRelCompromissoAudiencia[] _TodasAtividades;
        private MRptDadosDoEscritorio _DadosDoEscritorio;

        public MRelCompromissoAudiencia[] TodasAtividades { get { return _TodasAtividades; } set { _TodasAtividades = value; } }
        public MRptDadosDoEscritorio DadosDoEscritorio { get { return _DadosDoEscritorio; } set { _DadosDoEscritorio = value; } }
    }
}
