/*
 * Entry kinds a period applies to: TimeSheet 1 or Despesa 2.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum PeriodoLancamentoAplicabilidade
    {
        None = int.MinValue,
        TimeSheet =  1,
        Despesa =  2
    }
}
