/*
 * Models an invoice row of TFatura with its own amounts and sequence numbers. It is
 * left-outer-joined to its account closing and its client, so the client's name, base month and
 * closing day are read alongside it. The four child arrays (installments, discount and surcharge
 * splits, closing registers and expenses) are marked NoAutoDataLayerFill and are set by callers.
 * Three _has properties report whether the first three arrays hold anything.
 * MRegistrosFechamentoEFaturas is a plain pair of arrays, closing registers and invoices, with no
 * table or join attributes.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// dsNomeCliente reads dsNome from MCliente through these joins, and dtMesAnoBase and
    /// nrDiaFechamento read from MFechamentoContaCliente.
    /// </summary>
    [Serializable]
    [DefaultTableName("TFatura")]
    [Join(typeof(MFatura), "cdFechamentoContaCliente", JoinType.LeftOuter, typeof(MFechamentoContaCliente), "cdFechamentoContaCliente")]
    [Join(typeof(MFatura), "cdCliente", JoinType.LeftOuter, typeof(MCliente), "cdCliente")]
    public class MFatura : IMessage
    {
        private int _cdFatura = int.MinValue;
        private int _cdCliente = int.MinValue;
        private string _dsNomeCliente;
        private int _cdFechamentoContaCliente = int.MinValue;
        /// <summary>
        /// Money fields default to Decimal.MinValue, not zero, so an amount never set shows up as a
        /// very large negative number if displayed or summed.
        /// </summary>
        private decimal _vlFaturaHonorario = System.Decimal.MinValue;
        private decimal _vlFaturaDespesas = System.Decimal.MinValue;
        private decimal _vlDesconto = System.Decimal.MinValue;
        private decimal _vlAgravo = System.Decimal.MinValue;
        private DateTime _dtFatura = DateTime.MinValue;
        private decimal _vlCotacao = System.Decimal.MinValue;
        private int _cdFechamentoPlanilhaHoras = int.MinValue;
        private string _dsObservacoes;
        private DateTime _dtMesAnoBase = DateTime.MinValue;
        private DiaDaFatura _nrDiaFechamento = DiaDaFatura.None;
        private int _nrSequencialDaNotaDeHonorarios = int.MinValue;
        private int _nrSequencialDaNotaDeDespesas = int.MinValue;
        private bool _inCobrancaFechada = false;

        private MParcelaFatura[] _ParcelaFaturas;
        private MRateioDescontoAgravo[] _RateioDescontoAgravos;
        private MRegistroFechamentoContaCliente[] _RegistroFechamentoContaClientes;
        private MDespesa[] _Despesas;

        [PrimaryKey]
        [Identity]
        public int cdFatura
        {
            get => _cdFatura;
            set => _cdFatura = value;
        }

        public int nrSequencialDaNotaDeDespesas
        {
            get => _nrSequencialDaNotaDeDespesas;
            set => _nrSequencialDaNotaDeDespesas = value;
        }

        public int nrSequencialDaNotaDeHonorarios
        {
            get => _nrSequencialDaNotaDeHonorarios;
            set => _nrSequencialDaNotaDeHonorarios = value;
        }

        public int cdCliente
        {
            get => _cdCliente;
            set => _cdCliente = value;
        }

        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get => _dsNomeCliente;
            set => _dsNomeCliente = value;
        }

        public int cdFechamentoContaCliente
        {
            get => _cdFechamentoContaCliente;
            set => _cdFechamentoContaCliente = value;
        }

        public decimal vlFaturaHonorario
        {
            get => _vlFaturaHonorario;
            set => _vlFaturaHonorario = value;
        }

        public decimal vlFaturaDespesas
        {
            get => _vlFaturaDespesas;
            set => _vlFaturaDespesas = value;
        }

        public decimal vlDesconto
        {
            get => _vlDesconto;
            set => _vlDesconto = value;
        }

        public decimal vlAgravo
        {
            get => _vlAgravo;
            set => _vlAgravo = value;
        }

        public DateTime dtFatura
        {
            get => _dtFatura;
            set => _dtFatura = value;
        }

        public decimal vlCotacao
        {
            get => _vlCotacao;
            set => _vlCotacao = value;
        }

        public int cdFechamentoPlanilhaHoras
        {
            get => _cdFechamentoPlanilhaHoras;
            set => _cdFechamentoPlanilhaHoras = value;
        }

        public string dsObservacoes
        {
            get => _dsObservacoes;
            set => _dsObservacoes = value;
        }

        public bool inCobrancaFechada
        {
            get => _inCobrancaFechada;
            set => _inCobrancaFechada = value;
        }

        [DataReference(typeof(MFechamentoContaCliente), "dtMesAnoBase")]
        public DateTime dtMesAnoBase
        {
            get => _dtMesAnoBase;
            set => _dtMesAnoBase = value;
        }

        [NoAutoDataLayerFill]
        public DateTime dtMesAnoBaseText
        {
            // Drops day and time from the base month: a base of the 17th at 09:00 becomes the 1st
            // of that month at midnight. An unset base (DateTime.MinValue) yields
            // DateTime.MinValue again, since that is already the 1st at midnight.
            get { return new DateTime(_dtMesAnoBase.Year, _dtMesAnoBase.Month, 1, 0, 0, 0); }
        }

        [DataReference(typeof(MFechamentoContaCliente), "nrDiaFechamento")]
        public DiaDaFatura nrDiaFechamento
        {
            get => _nrDiaFechamento;
            set => _nrDiaFechamento = value;
        }

        [NoAutoDataLayerFill]
        public decimal SomaHonorarioComDespesa
        {
            // Plain decimal sum with no check for the MinValue defaults. Decimal addition throws
            // OverflowException when the result leaves the range, as when an unset amount meets a
            // negative or another unset one.
            get { return (vlFaturaHonorario + vlFaturaDespesas); }
        }

        [NoAutoDataLayerFill]
        public MParcelaFatura[] ParcelaFaturas
        {
            get => _ParcelaFaturas;
            set => _ParcelaFaturas = value;
        }

        [NoAutoDataLayerFill]
        public MRateioDescontoAgravo[] RateioDescontoAgravos
        {
            get => _RateioDescontoAgravos;
            set => _RateioDescontoAgravos = value;
        }

        [NoAutoDataLayerFill]
        public MRegistroFechamentoContaCliente[] RegistroFechamentoContaClientes
        {
            get => _RegistroFechamentoContaClientes;
            set => _RegistroFechamentoContaClientes = value;
        }

        [NoAutoDataLayerFill]
        public MDespesa[] Despesas
        {
            get => _Despesas;
            set => _Despesas = value;
        }

        public bool _hasParcelaFaturas
        {
            // True only for a non-null array with at least one element; null and empty both give
            // false. The next two properties follow the same rule.
            get { return (_ParcelaFaturas != null && _ParcelaFaturas.Length > 0); }
        }

        public bool _hasRateioDescontoAgravos
        {
            get { return (_RateioDescontoAgravos != null && _RateioDescontoAgravos.Length > 0); }
        }

        public bool _hasRegistroFechamentoContaClientes
        {
            get { return (_RegistroFechamentoContaClientes != null && _RegistroFechamentoContaClientes.Length > 0); }
        }
    }

    /// <summary>
    /// Carries closing registers and invoices together in one object. Unlike MFatura it has no
    /// table, join or Serializable attribute, and both arrays start null.
    /// </summary>
    public class MRegistrosFechamentoEFaturas : IMessage
    {
        private MRegistroFechamentoContaCliente[] _RegistroFechamentoContaClientes;
        private MFatura[] _Fatura;

        public MRegistroFechamentoContaCliente[] RegistroFechamentoContaClientes
        {
            get => _RegistroFechamentoContaClientes;
            set => _RegistroFechamentoContaClientes = value;
        }

        public MFatura[] Fatura
        {
            get => _Fatura;
            set => _Fatura = value;
        }
    }
}
