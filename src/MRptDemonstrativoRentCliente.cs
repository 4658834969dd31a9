/*
 * Holds a client profitability statement: the office header, the client's name, and two parallel
 * sets of figures, one with names ending in Cliente and one ending in Causa, for reimbursable and
 * non-reimbursable expenses and for chargeable and non-chargeable hours. These are followed by
 * billing totals, hour cost, balances, profitability and one row per process. No figure is derived
 * here, so a total such as SaldoApuradoCliente keeps whatever value was assigned even after its
 * parts change.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRptDemonstrativoRentCliente
    {
        private string _NomeCliente;
        /// <summary>
        /// The Cliente and Causa fields pair up one to one (DespesasReembolsaveis,
        /// DespesasNaoReembolsaveis, HorasDebitaveis, HorasNaoDebitaveis), so change both sides
        /// together to keep the pairs aligned.
        /// </summary>
        private decimal _DespesasReembolsaveisCliente;
        private decimal _DespesasNaoReembolsaveisCliente;
        private decimal _HorasDebitaveisCliente;
        private decimal _HorasNaoDebitaveisCliente;
        private decimal _TotalFaturado;
        private decimal _TotalReembolsado;
        private decimal _HorasEmpenhadas;
        private decimal _ValorTotalDasHoras;
        private decimal _SaldoApuradoCliente;
        /// <summary>
        /// Profitability is a plain stored decimal with no scale or range enforced here; whether it
        /// holds a ratio or a percentage depends on the code that fills it.
        /// </summary>
        private decimal _Rentabilidade;
        private decimal _Receita;
        private decimal _DespesasReembolsaveisCausa;
        private decimal _DespesasNaoReembolsaveisCausa;
        private decimal _HorasDebitaveisCausa;
        private decimal _HorasNaoDebitaveisCausa;
        private decimal _CustoTotalDasHoras;
        private decimal _SaldoApuradoCausa;
        private decimal _RentabilidadeDasCausas;
        /// <summary>
        /// Held by reference. It may be null or empty, and nothing here turns null into an empty
        /// array.
        /// </summary>
        private MRptDemonstrativoRentCliente_Processos[] _ProcessosDoCliente;
        private MRptDadosDoEscritorio _DadosDoEscritorio;

        public string NomeCliente { get { return _NomeCliente; } set { _NomeCliente = value; } }
        public decimal DespesasReembolsaveisCliente { get { return _DespesasReembolsaveisCliente; } set { _DespesasReembolsaveisCliente = value; } }
        public decimal DespesasNaoReembolsaveisCliente { get { return _DespesasNaoReembolsaveisCliente; } set { _DespesasNaoReembolsaveisCliente = value; } }
        public decimal HorasDebitaveisCliente { get { return _HorasDebitaveisCliente; } set { _HorasDebitaveisCliente = value; } }
        public decimal HorasNaoDebitaveisCliente { get { return _HorasNaoDebitaveisCliente; } set { _HorasNaoDebitaveisCliente = value; } }
        public decimal TotalFaturado { get { return _TotalFaturado; } set { _TotalFaturado = value; } }
        public decimal TotalReembolsado { get { return _TotalReembolsado; } set { _TotalReembolsado = value; } }
        public decimal HorasEmpenhadas { get { return _HorasEmpenhadas; } set { _HorasEmpenhadas = value; } }
        public decimal ValorTotalDasHoras { get { return _ValorTotalDasHoras; } set { _ValorTotalDasHoras = value; } }
        public decimal SaldoApuradoCliente { get { return _SaldoApuradoCliente; } set { _SaldoApuradoCliente = value; } }
        public decimal Rentabilidade { get { return _Rentabilidade; } set { _Rentabilidade = value; } }
        public decimal Receita { get { return _Receita; } set { _Receita = value; } }
        public decimal DespesasReembolsaveisCausa { get { return _DespesasReembolsaveisCausa; } set { _DespesasReembolsaveisCausa = value; } }
        public decimal DespesasNaoReembolsaveisCausa { get { return _DespesasNaoReembolsaveisCausa; } set { _DespesasNaoReembolsaveisCausa = value; } }
        public decimal HorasDebitaveisCausa { get { return _HorasDebitaveisCausa; } set { _HorasDebitaveisCausa = value; } }
        public decimal HorasNaoDebitaveisCausa { get { return _HorasNaoDebitaveisCausa; } set { _HorasNaoDebitaveisCausa = value; } }
        public decimal CustoTotalDasHoras { get { return _CustoTotalDasHoras; } set { _CustoTotalDasHoras = value; } }
        public decimal SaldoApuradoCausa { get { return _SaldoApuradoCausa; } set { _SaldoApuradoCausa = value; } }
        public decimal RentabilidadeDasCausas { get { return _RentabilidadeDasCausas; } set { _RentabilidadeDasCausas = value; } }
        public MRptDemonstrativoRentCliente_Processos[] ProcessosDoCliente { get { return _ProcessosDoCliente; } set { _ProcessosDoCliente = value; } }
        public MRptDadosDoEscritorio DadosDoEscritorio { get { return _DadosDoEscritorio; } set { _DadosDoEscritorio = value; } }
    }

    /// <summary>
    /// One process line of the statement: number, subject, rite, group and a text of billing forms,
    /// with that process's own profitability and result.
    /// </summary>
    [Serializable]
    public class MRptDemonstrativoRentCliente_Processos
    {
        private string _NumeroProcesso;
        private string _Assunto;
        private string _Rito;
        private string _Grupo;
        private string _FormasCobranca;
        private decimal _Rentabilidade;
        private decimal _Resultado;
        /// <summary>
        /// Seq defaults to 0 and is never assigned here, so any ordering number has to come from
        /// the caller.
        /// </summary>
        private int _Seq;

        public string NumeroProcesso { get { return _NumeroProcesso; } set { _NumeroProcesso = value; } }
        public string Assunto { get { return _Assunto; } set { _Assunto = value; } }
        public string Rito { get { return _Rito; } set { _Rito = value; } }
        public string Grupo { get { return _Grupo; } set { _Grupo = value; } }
        public string FormasCobranca { get { return _FormasCobranca; } set { _FormasCobranca = value; } }
        public decimal Rentabilidade { get { return _Rentabilidade; } set { _Rentabilidade = value; } }
        public decimal Resultado { get { return _Resultado; } set { _Resultado = value; } }
        public int Seq { get { return _Seq; } set { _Seq = value; } }
    }
}
