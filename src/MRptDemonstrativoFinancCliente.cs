/*
 * Holds the data for a client financial statement: the office header, the client's identity,
 * payment totals, billed and pending hours with their values, charged and pending expenses, and
 * one detail row per process. Every member is a plain settable value. No total is computed here or
 * checked against the rows, so keeping them consistent is up to whatever fills the object.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRptDemonstrativoFinancCliente
    {
        private MRptDadosDoEscritorio _DadosDoEscritorio;
        private String _Nome;
        private String _CpfCnpj;
        private String _Email;
        /// <summary>
        /// Decimal totals start at 0, not at a MinValue marker, so a total that was never set shows
        /// as zero.
        /// </summary>
        private decimal _TotalPago;
        private decimal _Totalreceber;
        private decimal _TotalAtraso;
        private decimal _HorasFaturadas;
        private decimal _ValorHorasFaturadas;
        private decimal _HorasCobrar;
        private decimal _ValorHorasCobrar;
        private decimal _DespesasCobradas;
        private decimal _DespesasCobrar;
        private MRptDemonstrativoFinancCliente_Processos[] _DetalhamentoProcessos;

        public MRptDadosDoEscritorio DadosDoEscritorio { get { return _DadosDoEscritorio; } set { _DadosDoEscritorio = value; } }
        public String Nome { get { return _Nome; } set { _Nome = value; } }
        public String CpfCnpj { get { return _CpfCnpj; } set { _CpfCnpj = value; } }
        public String Email { get { return _Email; } set { _Email = value; } }
        public decimal TotalPago { get { return _TotalPago; } set { _TotalPago = value; } }
        public decimal Totalreceber { get { return _Totalreceber; } set { _Totalreceber = value; } }
        public decimal TotalAtraso { get { return _TotalAtraso; } set { _TotalAtraso = value; } }
        /// <summary>
        /// Hour quantities are decimal, so fractional hours such as 1.5 are kept exactly; each
        /// quantity has a matching value field beside it.
        /// </summary>
        public decimal HorasFaturadas { get { return _HorasFaturadas; } set { _HorasFaturadas = value; } }
        public decimal ValorHorasFaturadas { get { return _ValorHorasFaturadas; } set { _ValorHorasFaturadas = value; } }
        public decimal HorasCobrar { get { return _HorasCobrar; } set { _HorasCobrar = value; } }
        public decimal ValorHorasCobrar { get { return _ValorHorasCobrar; } set { _ValorHorasCobrar = value; } }
        public decimal DespesasCobradas { get { return _DespesasCobradas; } set { _DespesasCobradas = value; } }
        public decimal DespesasCobrar { get { return _DespesasCobrar; } set { _DespesasCobrar = value; } }
        /// <summary>
        /// The array is stored and returned without copying, and is null until set.
        /// </summary>
        public MRptDemonstrativoFinancCliente_Processos[] DetalhamentoProcessos { get { return _DetalhamentoProcessos; } set { _DetalhamentoProcessos = value; } }

    }

    /// <summary>
    /// One process line with its rite, number, hour values and expenses. It holds values only, no
    /// hour quantities, and calls the charged expenses DespesasFaturadas where the parent uses
    /// DespesasCobradas.
    /// </summary>
    [Serializable]
    public class MRptDemonstrativoFinancCliente_Processos
    {
        private String _Rito;
        private String _Numero;
        private decimal _ValorHorasFaturadas;
        private decimal _ValorHorasCobrar;
        private decimal _DespesasFaturadas;
        private decimal _DespesasCobrar;

        public String Rito { get { return _Rito; } set { _Rito = value; } }
        public String Numero { get { return _Numero; } set { _Numero = value; } }
        public decimal ValorHorasFaturadas { get { return _ValorHorasFaturadas; } set { _ValorHorasFaturadas = value; } }
        public decimal ValorHorasCobrar { get { return _ValorHorasCobrar; } set { _ValorHorasCobrar = value; } }
        public decimal DespesasFaturadas { get { return _DespesasFaturadas; } set { _DespesasFaturadas = value; } }
        public decimal DespesasCobrar { get { return _DespesasCobrar; } set { _DespesasCobrar = value; } }
    }
}
