/*
 * Row type for TREMHistoricoLancamento: one rule amount for one employee in a history run, tied to
 * MREMHistorico by cdHistorico. None of its properties carries a key attribute.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.REM
{
    [DefaultTableName("TREMHistoricoLancamento")]
    public class MREMHistoricoLancamento : IMessage 
    {
        public int cdHistoricoLancamento { get; set; }
        public int cdHistorico { get; set; }
        public int cdLancamentoFinanceiro { get; set; }
        public int cdFuncionario { get; set; }
        public string dsRegra { get; set; }
        public double vlValor { get; set; }
    }
}
