/*
 * Holds a profitability statement for a group of processes: the group and client names, the
 * processes in the group, the office header, and a block of seventeen decimal figures. The figures
 * run from process value and revenue apportionments through expenses, quantities, costs and totals
 * to balance and profitability. MRptDemonstrativoRentProcesso has the same seventeen figures, with
 * the same names in the same order, for a single process.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRptDemonstrativoRentGrupoProcesso
    {
        private string _NomeGrupo;
        private string _NomeCliente;
        private MRptDemonstrativoRentGrupoProcesso_Processos[] _ProcessosDoGrupo;
        /// <summary>
        /// None of these figures is computed from the others. For example, QtdTotalHoras is not
        /// tied to QtdDebitaveis plus QtdNaoDebitaveis, so values of 3 and 2 can sit beside a
        /// stored total of 0 unless the caller sets 5.
        /// </summary>
        private decimal _VlProcesso;
        private decimal _VlRateioReceitaGrupo;
        private decimal _VlRateioCliente;
        private decimal _VlReceita;
        private decimal _VlReembolsavel;
        private decimal _VlNaoReembolsavel;
        private decimal _VlDespesas;
        /// <summary>
        /// Qtd fields are decimal quantities, so fractions are kept; every Vl and Qtd field
        /// defaults to 0.
        /// </summary>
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
        private MRptDadosDoEscritorio _DadosDoEscritorio;

        public string NomeGrupo { get { return _NomeGrupo; } set { _NomeGrupo = value; } }
        public string NomeCliente { get { return _NomeCliente; } set { _NomeCliente = value; } }
        public MRptDemonstrativoRentGrupoProcesso_Processos[] ProcessosDoGrupo { get { return _ProcessosDoGrupo; } set { _ProcessosDoGrupo = value; } }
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

    /// <summary>
    /// One process listed under the group, given by sequence, process number, folder and rite. It
    /// carries no figures; those stay at group level.
    /// </summary>
    [Serializable]
    public class MRptDemonstrativoRentGrupoProcesso_Processos
    {
        /// <summary>
        /// Defaults to 0, and nothing in this class sorts or numbers rows by it.
        /// </summary>
        private int _Seq;
        private string _NumeroProcesso;
        private string _Pasta;
        private string _Rito;

        public int Seq { get { return _Seq; } set { _Seq = value; } }
        public string NumeroProcesso { get { return _NumeroProcesso; } set { _NumeroProcesso = value; } }
        public string Pasta { get { return _Pasta; } set { _Pasta = value; } }
        public string Rito { get { return _Rito; } set { _Rito = value; } }
    }
}
