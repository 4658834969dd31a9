/*
 * Extends the tax line with columns read through joins. From the closing it takes dates, the fee
 * note number, adjusted amounts, version, exchange rate and gross-up. From the client it takes the
 * CPF/CNPJ and name, and from the financial entry its value, currency, dates, key and paid flag.
 * The class-level Join attributes link the tax line to its closing and to the financial entry by
 * cdFechamentoCliente, and the closing to the client by cdCliente; each DataReference names the
 * joined type and column that a property maps to. Two read-only properties, dsCPFCNPJFormatado and
 * nrMoedaText, derive display text from these fields.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.Framework.Windows.Forms;
    using TORMETO.LawOffice.Messages.Helpers;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// All three joins are declared with JoinType.InnerJoin, so a row needs a matching closing,
    /// financial entry and client on those keys.
    /// </summary>
    [Serializable, Join(typeof(MMONFechamentoImposto), "cdFechamentoCliente", JoinType.InnerJoin, typeof(MMONFechamentoCliente), "cdFechamentoCliente"), Join(typeof(MMONFechamentoImposto), "cdFechamentoCliente", JoinType.InnerJoin, typeof(MMONLancamentoFinanceiro), "cdFechamentoCliente"), JoinAttribute(typeof(MMONFechamentoCliente), "cdCliente", JoinType.InnerJoin, typeof(MCliente), "cdCliente")]
    public class MMONFechamentoImpostoRetidos : MMONFechamentoImposto
    {
        [DataReference(typeof(MMONFechamentoCliente), "dtFechamento")]
        public DateTime dtFechamento
        {
            get
            {
                return this._dtFechamento;
            }
            set
            {
                this._dtFechamento = value;
            }
        }

        [DataReference(typeof(MMONFechamentoCliente), "dtPeriodoFaturamento")]
        public DateTime dtPeriodoFaturamento
        {
            get
            {
                return this._dtPeriodoFaturamento;
            }
            set
            {
                this._dtPeriodoFaturamento = value;
            }
        }

        /// <summary>
        /// Stays int.MinValue when no fee note number was filled in; the subclass shows a
        /// placeholder text in that case.
        /// </summary>
        [DataReference(typeof(MMONFechamentoCliente), "nrSequencialDaNotaDeHonorarios")]
        public int nrSequencialDaNotaDeHonorarios
        {
            get
            {
                return this._nrSequencialDaNotaDeHonorarios;
            }
            set
            {
                this._nrSequencialDaNotaDeHonorarios = value;
            }
        }

        [DataReference(typeof(MMONFechamentoCliente), "vlFechamentoRealAjustado")]
        public decimal vlFechamentoRealAjustado
        {
            get
            {
                return this._vlFechamentoRealAjustado;
            }
            set
            {
                this._vlFechamentoRealAjustado = value;
            }
        }

        [DataReference(typeof(MMONFechamentoCliente), "vlFechamentoDolarAjustado")]
        public decimal vlFechamentoDolarAjustado
        {
            get
            {
                return this._vlFechamentoDolarAjustado;
            }
            set
            {
                this._vlFechamentoDolarAjustado = value;
            }
        }

        /// <summary>
        /// Defaults to 1 rather than to a sentinel, so a row never given a version takes the
        /// subclass's version-1 calculations.
        /// </summary>
        [DataReference(typeof(MMONFechamentoCliente), "nrVersao")]
        public int nrVersao
        {
            get
            {
                return this._nrVersao;
            }
            set
            {
                this._nrVersao = value;
            }
        }

        [DataReference(typeof(MMONFechamentoCliente), "vlTaxaCambioFaturamento")]
        public decimal vlTaxaCambioFaturamento
        {
            get
            {
                return this._vlTaxaCambioFaturamento;
            }
            set
            {
                this._vlTaxaCambioFaturamento = value;
            }
        }

        /// <summary>
        /// The subclass divides the billed amount by this value, and only when it is above zero;
        /// the decimal sentinel and zero both leave the amount undivided.
        /// </summary>
        [DataReference(typeof(MMONFechamentoCliente), "vlGrossUp")]
        public decimal vlGrossUp
        {
            get
            {
                return this._vlGrossUp;
            }
            set
            {
                this._vlGrossUp = value;
            }
        }

        [DataReference(typeof(MCliente), "dsCPFCNPJ")]
        public string dsCpfCnpj
        {
            get
            {
                return this._dsCpfCnpj;
            }
            set
            {
                this._dsCpfCnpj = value;
            }
        }

        /// <summary>
        /// Maps to the closing's CNPJCPFAjustado column; whenever it is non-null it takes priority
        /// over dsCpfCnpj in dsCPFCNPJFormatado.
        /// </summary>
        [DataReference(typeof(MMONFechamentoCliente), "CNPJCPFAjustado")]
        public string dsCpfCnpjAjustado
        {
            get
            {
                return this._dsCpfCnpjAjustado;
            }
            set
            {
                this._dsCpfCnpjAjustado = value;
            }
        }

        /// <summary>
        /// Builds display text from the adjusted document first and falls back to the client's own,
        /// returning null only when both are null.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsCPFCNPJFormatado
        {
            get
            {
                if (this._dsCpfCnpjAjustado != null)
                {
                    // An 11-character value, the length of a CPF, goes to FormataCPF; any other
                    // length, such as a 14-digit CNPJ, goes to FormataCNPJ.
                    if (this._dsCpfCnpjAjustado.Length != 11)
                    {
                        return FormatDataHelper.FormataCNPJ(this._dsCpfCnpjAjustado);
                    }
                    return FormatDataHelper.FormataCPF(this._dsCpfCnpjAjustado);
                }
                // Reached only when the adjusted value is null, so an adjusted value that is
                // non-null but empty still wins over this one.
                if (this._dsCpfCnpj != null)
                {
                    if (this._dsCpfCnpj.Length != 11)
                    {
                        return FormatDataHelper.FormataCNPJ(this._dsCpfCnpj);
                    }
                    return FormatDataHelper.FormataCPF(this._dsCpfCnpj);
                }
                return null;
            }
        }

        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get
            {
                return this._dsNomeCliente;
            }
            set
            {
                this._dsNomeCliente = value;
            }
        }

        /// <summary>
        /// Mapped to ClienteSacadoAjustado on the closing; no property in this class chooses
        /// between it and dsNomeCliente.
        /// </summary>
        [DataReference(typeof(MMONFechamentoCliente), "ClienteSacadoAjustado")]
        public string dsNomeClienteAjustado
        {
            get
            {
                return this._dsNomeClienteAjustado;
            }
            set
            {
                this._dsNomeClienteAjustado = value;
            }
        }

        /// <summary>
        /// The subclass hides this property with a read-only vlValorLancamento of its own, which
        /// prefers the billed gross amount.
        /// </summary>
        [DataReference(typeof(MMONLancamentoFinanceiro), "vlValorLancamento")]
        public decimal vlValorLancamento
        {
            get
            {
                return this._vlValorLancamento;
            }
            set
            {
                this._vlValorLancamento = value;
            }
        }

        [DataReference(typeof(MMONLancamentoFinanceiro), "vlValorLiquido")]
        public decimal vlValorLiquido
        {
            get
            {
                return this._vlValorLiquido;
            }
            set
            {
                this._vlValorLiquido = value;
            }
        }

        [DataReference(typeof(MMONLancamentoFinanceiro), "nrMoeda")]
        public Moeda nrMoeda
        {
            get
            {
                return this._nrMoeda;
            }
            set
            {
                this._nrMoeda = value;
            }
        }

        /// <summary>
        /// Passes the enum member name, such as "Real", to BindListObject.Translate; on an unfilled
        /// row this is the Real default.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrMoedaText
        {
            get
            {
                return BindListObject.Translate(typeof(Moeda), this._nrMoeda.ToString());
            }
        }

        [DataReference(typeof(MMONLancamentoFinanceiro), "dtLancamento")]
        public DateTime dtLancamento
        {
            get
            {
                return this._dtLancamento;
            }
            set
            {
                this._dtLancamento = value;
            }
        }

        [DataReference(typeof(MMONLancamentoFinanceiro), "dtInclusaoRegistro")]
        public DateTime dtInclusaoRegistro
        {
            get
            {
                return this._dtInclusaoRegistro;
            }
            set
            {
                this._dtInclusaoRegistro = value;
            }
        }

        [DataReference(typeof(MMONLancamentoFinanceiro), "cdLancamentoFinanceiro")]
        public int cdLancamentoFinanceiro
        {
            get
            {
                return this._cdLancamentoFinanceiro;
            }
            set
            {
                this._cdLancamentoFinanceiro = value;
            }
        }

        /// <summary>
        /// A plain bool, so a row whose flag was never set reads as not paid.
        /// </summary>
        [DataReference(typeof(MMONLancamentoFinanceiro), "inPago")]
        public bool inPago
        {
            get
            {
                return this._inPago;
            }
            set
            {
                this._inPago = value;
            }
        }

        private int _nrSequencialDaNotaDeHonorarios = int.MinValue;
        private DateTime _dtFechamento = DateTime.MinValue;
        private DateTime _dtPeriodoFaturamento = DateTime.MinValue;
        private DateTime _dtLancamento = DateTime.MinValue;
        private DateTime _dtInclusaoRegistro = DateTime.MinValue;
        /// <summary>
        /// Protected, unlike the other backing fields, so derived classes could reach it directly;
        /// the subclass reads base.vlValorLancamento instead.
        /// </summary>
        protected decimal _vlValorLancamento = new decimal(-1, -1, -1, true, 0);
        /// <summary>
        /// Real is the starting currency, so a row without a currency reads as Real rather than as
        /// a sentinel.
        /// </summary>
        private Moeda _nrMoeda = Moeda.Real;
        private decimal _vlValorLiquido = new decimal(-1, -1, -1, true, 0);
        private int _cdLancamentoFinanceiro = int.MinValue;
        private decimal _vlFechamentoDolarAjustado = new decimal(-1, -1, -1, true, 0);
        private decimal _vlFechamentoRealAjustado = new decimal(-1, -1, -1, true, 0);
        private int _nrVersao = 1;
        private decimal _vlTaxaCambioFaturamento = new decimal(-1, -1, -1, true, 0);
        private decimal _vlGrossUp = new decimal(-1, -1, -1, true, 0);
        private string _dsCpfCnpj;
        private string _dsCpfCnpjAjustado;
        private string _dsNomeCliente;
        private string _dsNomeClienteAjustado;
        private bool _inPago;
    }
}
