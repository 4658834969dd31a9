/*
 * Holds the profitability statement for a single process: client name, process and forum as text,
 * the office header, and the seventeen decimal figures also found in
 * MRptDemonstrativoRentGrupoProcesso, from process value through revenue, expenses, hours and cost
 * to balance and profitability. It has no nested process list.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRptDemonstrativoRentProcesso
    {
        private string _NomeCliente;
        /// <summary>
        /// Processo is free text, not a numeric id, so any formatting of the process number must be
        /// done before it is set.
        /// </summary>
        private string _Processo;
        private string _Foro;
        /// <summary>
        /// Every figure defaults to 0 and is stored as given. For instance, VlSaldo is not derived
        /// from VlReceitaTotal and VlDespesaTotal here, so it stays 0 unless the caller assigns it.
        /// </summary>
        private decimal _VlProcesso;
        private decimal _VlRateioReceitaGrupo;
        private decimal _VlRateioCliente;
        private decimal _VlReceita;
        private decimal _VlReembolsavel;
        private decimal _VlNaoReembolsavel;
        private decimal _VlDespesas;
        private decimal _QtdDebitaveis;
        private decimal _QtdNaoDebitaveis;
        private decimal _QtdTotalHoras;
        private decimal _VlCustoApurado;
        private decimal _VlReceitaHonorarios;
        private decimal _VlReceitaTotal;
        private decimal _VlDespesaTotal;
        private decimal _VlCusto;
        private decimal _VlSaldo;
        private decimal _VlRentabilidade;
        /// <summary>
        /// The office header is held by reference, so when several report objects share one
        /// instance, a change to it shows in all of them.
        /// </summary>
        private MRptDadosDoEscritorio _DadosDoEscritorio;

        public string NomeCliente { get { return _NomeCliente; } set { _NomeCliente = value; } }
        public string Processo { get { return _Processo; } set { _Processo = value; } }
        public string Foro { get { return _Foro; } set { _Foro = value; } }
        public decimal VlProcesso { get { return _VlProcesso; } set { _VlProcesso = value; } }
        public decimal VlRateioReceitaGrupo { get { return _VlRateioReceitaGrupo; } set { _VlRateioReceitaGrupo = value; } }
        public decimal VlRateioCliente { get { return _VlRateioCliente; } set { _VlRateioCliente = value; } }
        public decimal VlReceita { get { return _VlReceita; } set { _VlReceita = value; } }
        public decimal VlReembolsavel { get { return _VlReembolsavel; } set { _VlReembolsavel = value; } }
        public decimal VlNaoReembolsavel { get { return _VlNaoReembolsavel; } set { _VlNaoReembolsavel = value; } }
        public decimal VlDespesas { get { return _VlDespesas; } set { _VlDespesas = value; } }
        public decimal QtdDebitaveis { get { return _QtdDebitaveis; } set { _QtdDebitaveis = value; } }
        public decimal QtdNaoDebitaveis { get { return _QtdNaoDebitaveis; } set { _QtdNaoDebitaveis = value; } }
        public decimal QtdTotalHoras { get { return _QtdTotalHoras; } set { _QtdTotalHoras = value; } }
        public decimal VlCustoApurado { get { return _VlCustoApurado; } set { _VlCustoApurado = value; } }
        public decimal VlReceitaHonorarios { get { return _VlReceitaHonorarios; } set { _VlReceitaHonorarios = value; } }
        public decimal VlReceitaTotal { get { return _VlReceitaTotal; } set { _VlReceitaTotal = value; } }
        public decimal VlDespesaTotal { get { return _VlDespesaTotal; } set { _VlDespesaTotal = value; } }
        public decimal VlCusto { get { return _VlCusto; } set { _VlCusto = value; } }
        public decimal VlSaldo { get { return _VlSaldo; } set { _VlSaldo = value; } }
        public decimal VlRentabilidade { get { return _VlRentabilidade; } set { _VlRentabilidade = value; } }
        public MRptDadosDoEscritorio DadosDoEscritorio { get { return _DadosDoEscritorio; } set { _DadosDoEscritorio = value; } }
    }
}
