/*
 * Row type for TREMHistorico: one generation run with its date and tax entry code. Its pay and tax
 * entries are typed as IEnumerable, so a caller may assign any sequence, including a deferred
 * query.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages.Modulo.REM
{
    [DefaultTableName("TREMHistorico")]
    public class MREMHistorico : IMessage 
    {
        public int cdHistorico { get; set; }
        public DateTime dtGeracao { get; set; }
        public int cdLancamentoImpostos { get; set; }

        [NoAutoDataLayerFill]
        public IEnumerable<MREMHistoricoLancamento> Remuneracoes { get; set; }

        [NoAutoDataLayerFill]
        public IEnumerable<MREMHistoricoImposto> Impostos { get; set; }
    }
}
