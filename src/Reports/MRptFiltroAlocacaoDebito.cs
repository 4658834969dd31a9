/*
 * Carries one launch code used as a report filter. Its field starts at 0, not int.MinValue, and
 * the setter skips assignment when the value is unchanged.
 */
namespace TORMETO.LawOffice.Messages.Reports 
{
    public class MRptFiltroAlocacaoDebito
    {
        private int cdLancamento;

        public int CdLancamento
        {
            get
            {
                return this.cdLancamento;
            }
            set
            {
                if (this.cdLancamento == value)
                {
                    return;
                }
                this.cdLancamento = value;
            }
        }

        public MRptFiltroAlocacaoDebito()
        {
        }
    }
}
