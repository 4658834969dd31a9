/*
 * Adds three int codes to MDESLancamentoContrato: cdPAGEContrato carries the PrimaryKey and
 * Identity attributes, while cdPAGEViewAlocacaoDebito and cdPAGERequisicao carry none. Each is a
 * plain field-backed property that reads zero until it is assigned.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    public class MPAGEDESLancamentoContrato : MDESLancamentoContrato
    {
        private int _cdPAGEViewAlocacaoDebito;
        private int _cdPAGERequisicao;

        private int _cdPAGEContrato;
        [PrimaryKey,Identity]
        public int cdPAGEContrato
        {
            get { return _cdPAGEContrato; }
            set { _cdPAGEContrato = value; }
        }

        public int cdPAGEViewAlocacaoDebito
        {
            get { return _cdPAGEViewAlocacaoDebito; }
            set { _cdPAGEViewAlocacaoDebito = value; }
        }
        public int cdPAGERequisicao
        {
            get { return _cdPAGERequisicao; }
            set { _cdPAGERequisicao = value; }
        }
    }
}
