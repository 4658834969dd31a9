/*
 * Extends MVDESLancamento with two int codes: cdPAGEViewAlocacaoDebito, which carries the
 * PrimaryKey and Identity attributes, and cdPAGERequisicao, which carries none. Both read zero
 * until assigned. The same two code names also appear on MPAGEDESLancamentoContrato, where a
 * different code is the key.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
namespace TORMETO.LawOffice.Messages
{
    public class MPAGEViewAlocacaoDebito : MVDESLancamento
    {
        private int _cdPAGEViewAlocacaoDebito;
        private int _cdPAGERequisicao;
        private string _dsCategoriaLancamento;

        [PrimaryKey, Identity]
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

        private MDESLancamentoContasPagar _ContasaPagar;
        private MDESLancamentoValorDadoComplementar[] _DadosComplementares;
        private MDESLancamentoContrato[] _Contratos;
    }
}
