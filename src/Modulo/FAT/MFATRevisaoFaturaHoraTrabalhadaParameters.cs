/*
 * Carries request values as an IMessage through plain auto-properties with no logic; the nullable
 * nrExibicao and cdPlanilhaHoras read null when not given, while the other members default to
 * zero.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	[Serializable]
	public class MFATRevisaoFaturaHoraTrabalhadaParameters : IMessage
	{
		#region IMessage Members        

        public int              cdFechamento    { get; set; }
        public decimal          cdGrupoRevisao  { get; set; }
        public int              cdFuncionario   { get; set; }
        public eFATRevisaoFaturaExibicao? nrExibicao { get; set; }
        public int? cdPlanilhaHoras { get; set; }

        #endregion
	}
}
