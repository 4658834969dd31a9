/*
 * Carries the filters for a billing-flow query: employee, applicability, a set of phases,
 * situation, client/contract/case origin and filter, closing code and an identifier; dsFase
 * flattens the phases into a comma-separated list of their numbers.
 */
using System;
using System.Linq;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [Serializable]
    public class MFATFluxoDeFaturamentoParameters : IMessage
    {
        public int? cdFuncionario { get; set; }
        public HonorariosEDespesas nrAplicabilidade { get; set; }
        public eFATFechamentoGrupoRevisaoFase[] Fases { get; set; }
        public eFATFluxoDeFaturamentoSituacao? nrSituacao { get; set; }
        public eFATClienteContratoCaso? nrOrigemClienteContratoCaso { get; set; }
        public int? nrFiltroClienteContratoCaso { get; set; }
        public int? cdFechamento { get; set; }
        public string Identificador { get; set; }

        public string dsFase
        {
            get
            {
                // A null or empty phase list gives an empty string.
                if ((Fases == null) || (Fases.Length <= 0))
                    return "";

                // A list holding only None gives null, which differs from the empty string
                // returned above.
                if ((Fases.Length == 1) && Fases.Contains(eFATFechamentoGrupoRevisaoFase.None))
                    return null;

                // Entries whose uppercase name is "NONE" are dropped and the rest are written as
                // integers, so phases valued 1 and 3 give "1,3"; a list of several None entries
                // gives "".
                return string.Join(",", Fases.Where(x => x.ToString().ToUpper() != "NONE").Select(x => ((int)x).ToString()).ToArray());
            }
        }
    }
}
