/*
 * Row type for TREMHistoricoImposto: one tax amount for one employee in a history run. It has the
 * same shape as MREMHistoricoLancamento, with dsImposto in place of dsRegra.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.REM
{
    [DefaultTableName("TREMHistoricoImposto")]
    public class MREMHistoricoImposto : IMessage
    {
        public int cdHistoricoLancamento { get; set; }
        public int cdHistorico { get; set; }
        public int cdLancamentoFinanceiro { get; set; }
        public int cdFuncionario { get; set; }
        public string dsImposto { get; set; }
        public double vlValor { get; set; }
    }
}
