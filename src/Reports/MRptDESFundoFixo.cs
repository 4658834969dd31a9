/*
 * Groups contract cost entries and releases for a fixed-fund report.
 */
using TORMETO.Framework;
using System;

namespace TORMETO.LawOffice.Messages.Reports 
{
    [Serializable]
    public class MRptDESFundoFixo : TORMETO.Framework.IMessage
    {
        public MRptDESLancamentoContrato[] Contratos { get; set; }

        public MCXALiberacao[] DespesasLancamentosPorLiberacao { get; set; }
	}
}	
