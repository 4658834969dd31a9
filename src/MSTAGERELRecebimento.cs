/*
 * Holds one row of a receipts report: payer, client, issuing company, invoice, installment,
 * receipt and tax data, implementing IMessage and bound to a table name through DefaultTableName.
 * Unset values are marked by sentinels: int.MinValue, decimal.MinValue and DateTime.MinValue for
 * numbers and dates, None for enums, and null for strings. Read-only properties marked
 * NoAutoDataLayerFill turn the stored values into display text or nullable dates. They hide the
 * sentinels as empty text, "0.00" text or null. Date setters keep only the date part, so every
 * stored date is at midnight.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;
using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Message relatorio de Recebimento
    /// </summary>
    [DefaultTableName("TSTAGE_REL_Recebimento")]
    public class MSTAGERELRecebimento : IMessage
    {
        #region Member Variables
        /// <summary>
        /// Int fields start at int.MinValue as a "not set" marker; the *Tratado getters test for
        /// it, and the Numero*Tratado getters' greater-than-zero checks exclude it.
        /// </summary>
        private int _NumeroPagador = int.MinValue;
        /// <summary>
        /// String fields start as null, and no getter in this class replaces null with a default.
        /// </summary>
        private string _GrupoClientePagador;
        private string _Pagador;
        private int _IDPagador = int.MinValue;
        private string _TipoPessoaPagador;
        private string _CPFCNPJPagador;
        private string _RamoAtividadePagador;
        private string _GerentesDeContaPagador;
        private string _InscricaoEstadualPagador;
        private string _InscricaoMunicipalPagador;
        private int _NumeroCliente = int.MinValue;
        private string _Cliente;
        private int _IDCliente = int.MinValue;
        private string _TipoPessoaCliente;
        private string _CPFCNPJCliente;
        private string _GrupoClienteCliente;
        private string _RamoAtividadeCliente;
        private string _GerentesDeContaCliente;
        private string _InscricaoEstadualCliente;
        private string _InscricaoMunicipalCliente;
        private string _EmpresaEmissora;
        private int _IDEmpresaEmissora = int.MinValue;
        private string _TipoNota;
        private int _NumeroNota = int.MinValue;
        private int _NFSe = int.MinValue;
        private string _SituacaoNota;
        /// <summary>
        /// Decimal fields start at decimal.MinValue; each matching *Tratado getter shows that
        /// sentinel the same way as zero.
        /// </summary>
        private decimal _ValorBrutoNota = decimal.MinValue;
        private decimal _ValorLiquidoNota = decimal.MinValue;
        /// <summary>
        /// This field has no sentinel, so an unset value is 0, which dsCompetencia turns into an
        /// empty string.
        /// </summary>
        private int _CompetenciaEmissao;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue; the DataXTratado getters turn it into null.
        /// </summary>
        private DateTime _DataFaturamento = DateTime.MinValue;
        private DateTime _DataEmissao = DateTime.MinValue;
        private string _Origem;
        private int _Parcela = int.MinValue;
        private string _FormaPagamento;
        private string _ContaFinanceira;
        private string _Area;
        private string _CentroCusto;
        private string _Categoria;
        private string _SubCategoria;
        private DateTime _DataVencimento = DateTime.MinValue;
        private DateTime _DataRecebimento = DateTime.MinValue;
        private string _DescricaoRecebimento;
        private string _Evento;
        private decimal _ValorParcela = decimal.MinValue;
        private decimal _ValorRecebido = decimal.MinValue;
        /// <summary>
        /// Enum fields start at their None member until a value is assigned.
        /// </summary>
        private eFATFechamentoAplicabilidade _nrAplicabilidade = eFATFechamentoAplicabilidade.None;
        private eFATFaturamentoNotaSituacao _nrSituacaoNota = eFATFaturamentoNotaSituacao.None;
        private int _IDPagadorFilial = int.MinValue;
        /// <summary>
        /// Unlike the other dates, _dtRegistro has no nullable counterpart, so its MinValue
        /// sentinel reaches callers unchanged.
        /// </summary>
        private DateTime _dtRegistro = DateTime.MinValue;
        private decimal _IR = decimal.MinValue;
        private decimal _CSLL = decimal.MinValue;
        private decimal _COFINS = decimal.MinValue;
        private decimal _PIS = decimal.MinValue;
        private eFATFaturamentoParcelasSituacao _nrSituacaoParcela = eFATFaturamentoParcelasSituacao.None;

        /// <summary>
        /// The text situation and the enum _nrSituacaoParcela are stored separately; nothing here
        /// keeps them consistent.
        /// </summary>
        private string _SituacaoParcela;
        private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
        private decimal? _valorBruto;
        private decimal? _ValorLiquidoTratado;

        #endregion

        /// <summary>
        /// Read-only display text for the gross invoice value, built from _ValorBrutoNota. Unset or
        /// zero gives String.Format("{0:0.00}", 0), which uses the current culture: "0.00", or
        /// "0,00" under pt-BR. Any other value uses decimal.ToString(), which keeps the value's own
        /// scale. So 1500.5m prints as "1500.5" and 1500.50m as "1500.50"; neither is padded.
        /// Negative values pass through as-is.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string ValorBruto
        {
            get
            {
                return (_ValorBrutoNota == decimal.MinValue || _ValorBrutoNota == Decimal.Zero) ? String.Format("{0:0.00}", 0) : _ValorBrutoNota.ToString();
            }
        }

        /// <summary>
        /// Returns exactly the text of ValorBruto, so any change to that getter changes this one
        /// too.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string ValorBrutoTratado
        {
            get
            {
                return this.ValorBruto;
            }
        }
        /// <summary>
        /// Plain storage for the payer's client group; no validation or trimming.
        /// </summary>
        public string GrupoClientePagador
        {
            get
            {
                return _GrupoClientePagador;
            }
            set
            {
                _GrupoClientePagador = value;
            }
        }

        /// <summary>
        /// Holds int.MinValue until assigned; NumeroPagadorTratado shows that, and any value not
        /// above zero, as empty text.
        /// </summary>
        public int NumeroPagador
        {
            get { return _NumeroPagador; }
            set { _NumeroPagador = value; }
        }
        public string Pagador
        {
            get
            {
                return _Pagador;
            }
            set
            {
                _Pagador = value;
            }
        }

        /// <summary>
        /// Payer identifier, defaulting to int.MinValue; no getter in this class reads it.
        /// </summary>
        public int IDPagador
        {
            get
            {
                return _IDPagador;
            }
            set
            {
                _IDPagador = value;
            }
        }

        /// <summary>
        /// Branch identifier kept beside IDPagador; the two are set independently and never
        /// cross-checked.
        /// </summary>
        public int IDPagadorFilial
        {
            get
            {
                return _IDPagadorFilial;
            }
            set
            {
                _IDPagadorFilial = value;
            }
        }
        public string TipoPessoaPagador
        {
            get
            {
                return _TipoPessoaPagador;
            }
            set
            {
                _TipoPessoaPagador = value;
            }
        }
        public string CPFCNPJPagador
        {
            get
            {
                return _CPFCNPJPagador;
            }
            set
            {
                _CPFCNPJPagador = value;
            }
        }
        public string RamoAtividadePagador
        {
            get
            {
                return _RamoAtividadePagador;
            }
            set
            {
                _RamoAtividadePagador = value;
            }
        }
        public string GerentesDeContaPagador
        {
            get
            {
                return _GerentesDeContaPagador;
            }
            set
            {
                _GerentesDeContaPagador = value;
            }
        }
        public string InscricaoEstadualPagador
        {
            get
            {
                return _InscricaoEstadualPagador;
            }
            set
            {
                _InscricaoEstadualPagador = value;
            }
        }
        public string InscricaoMunicipalPagador
        {
            get
            {
                return _InscricaoMunicipalPagador;
            }
            set
            {
                _InscricaoMunicipalPagador = value;
            }
        }
        /// <summary>
        /// Holds int.MinValue until assigned; NumeroClienteTratado shows it as empty text.
        /// </summary>
        public int NumeroCliente
        {
            get { return _NumeroCliente; }
            set { _NumeroCliente = value; }
        }
        public string Cliente
        {
            get
            {
                return _Cliente;
            }
            set
            {
                _Cliente = value;
            }
        }
        /// <summary>
        /// Client identifier, int.MinValue when unset.
        /// </summary>
        public int IDCliente
        {
            get
            {
                return _IDCliente;
            }
            set
            {
                _IDCliente = value;
            }
        }
        public string TipoPessoaCliente
        {
            get
            {
                return _TipoPessoaCliente;
            }
            set
            {
                _TipoPessoaCliente = value;
            }
        }
        public string CPFCNPJCliente
        {
            get
            {
                return _CPFCNPJCliente;
            }
            set
            {
                _CPFCNPJCliente = value;
            }
        }
        public string GrupoClienteCliente
        {
            get
            {
                return _GrupoClienteCliente;
            }
            set
            {
                _GrupoClienteCliente = value;
            }
        }
        public string RamoAtividadeCliente
        {
            get
            {
                return _RamoAtividadeCliente;
            }
            set
            {
                _RamoAtividadeCliente = value;
            }
        }
        public string GerentesDeContaCliente
        {
            get
            {
                return _GerentesDeContaCliente;
            }
            set
            {
                _GerentesDeContaCliente = value;
            }
        }
        public string InscricaoEstadualCliente
        {
            get
            {
                return _InscricaoEstadualCliente;
            }
            set
            {
                _InscricaoEstadualCliente = value;
            }
        }
        public string InscricaoMunicipalCliente
        {
            get
            {
                return _InscricaoMunicipalCliente;
            }
            set
            {
                _InscricaoMunicipalCliente = value;
            }
        }
        /// <summary>
        /// The company name and IDEmpresaEmissora are set separately; nothing links or checks them
        /// against each other.
        /// </summary>
        public string EmpresaEmissora
        {
            get
            {
                return _EmpresaEmissora;
            }
            set
            {
                _EmpresaEmissora = value;
            }
        }

        public int IDEmpresaEmissora
        {
            get
            {
                return _IDEmpresaEmissora;
            }
            set
            {
                _IDEmpresaEmissora = value;
            }
        }

        public string TipoNota
        {
            get
            {
                return _TipoNota;
            }
            set
            {
                _TipoNota = value;
            }
        }

        /// <summary>
        /// Defaults to eFATFechamentoAplicabilidade.None until assigned.
        /// </summary>
        public eFATFechamentoAplicabilidade nrAplicabilidade
        {
            get
            {
                return _nrAplicabilidade;
            }
            set
            {
                _nrAplicabilidade = value;
            }
        }

        /// <summary>
        /// Invoice number, int.MinValue when unset; NumeroNotatratado gives the display form.
        /// </summary>
        public int NumeroNota
        {
            get { return _NumeroNota; }
            set { _NumeroNota = value; }
        }

        /// <summary>
        /// Defaults to int.MinValue; NFSeTratado shows it, and any value not above zero, as empty
        /// text.
        /// </summary>
        public int NFSe
        {
            get { return _NFSe; }
            set { _NFSe = value; }
        }

        /// <summary>
        /// The text situation and the enum nrSituacaoNota are stored independently; setting one
        /// does not update the other.
        /// </summary>
        public string SituacaoNota
        {
            get
            {
                return _SituacaoNota;
            }
            set
            {
                _SituacaoNota = value;
            }
        }

        /// <summary>
        /// Defaults to eFATFaturamentoNotaSituacao.None.
        /// </summary>
        public eFATFaturamentoNotaSituacao nrSituacaoNota
        {
            get
            {
                return _nrSituacaoNota;
            }
            set
            {
                _nrSituacaoNota = value;
            }
        }
        /// <summary>
        /// Raw gross value, which may still hold decimal.MinValue; ValorBruto and ValorBrutoTratado
        /// give its display text.
        /// </summary>
        public decimal ValorBrutoNota
        {
            get
            {
                return _ValorBrutoNota;
            }
            set
            {
                _ValorBrutoNota = value;
            }
        }

        /// <summary>
        /// Same rule as ValorBruto, applied to _ValorLiquidoNota. Unset or zero gives the culture's
        /// "0.00" text; 980.25m gives "980.25".
        /// </summary>
        [NoAutoDataLayerFill()]
        public string ValorLiquidoTratado
        {
            get
            {
                return (_ValorLiquidoNota == decimal.MinValue || _ValorLiquidoNota == Decimal.Zero) ? String.Format("{0:0.00}", 0) : _ValorLiquidoNota.ToString();
            }
        }


        /// <summary>
        /// Raw net value, decimal.MinValue when unset; read ValorLiquidoTratado for display.
        /// </summary>
        public decimal ValorLiquidoNota
        {
            get
            {
                return _ValorLiquidoNota;
            }
            set
            {
                _ValorLiquidoNota = value;
            }
        }
        /// <summary>
        /// dsCompetencia reads this as a yyyyMM integer, but the setter stores any int without
        /// checking.
        /// </summary>
        public int CompetenciaEmissao
        {
            get
            {
                return _CompetenciaEmissao;
            }
            set
            {
                _CompetenciaEmissao = value;
            }
        }
        /// <summary>
        /// Drops the time of day: 2024-03-15 14:30 is stored as 2024-03-15 00:00.
        /// DateTime.MinValue.Date equals DateTime.MinValue, so the sentinel survives.
        /// </summary>
        public DateTime DataFaturamento
        {
            get
            {
                return _DataFaturamento;
            }
            set
            {
                _DataFaturamento = value.Date;
            }
        }
        /// <summary>
        /// Keeps only the date part, like DataFaturamento.
        /// </summary>
        public DateTime DataEmissao
        {
            get
            {
                return _DataEmissao;
            }
            set
            {
                _DataEmissao = value.Date;
            }
        }
        public string Origem
        {
            get
            {
                return _Origem;
            }
            set
            {
                _Origem = value;
            }
        }
        /// <summary>
        /// Installment number, int.MinValue when unset; ParcelaTratada gives the display text.
        /// </summary>
        public int Parcela
        {
            get { return _Parcela; }
            set { _Parcela = value; }
        }

        /// <summary>
        /// This text is stored apart from nrFormaPagamento; FormaPagamentoDescription is built from
        /// the enum, not from this string.
        /// </summary>
        public string FormaPagamento
        {
            get
            {
                return _FormaPagamento;
            }
            set
            {
                _FormaPagamento = value;
            }
        }
        public string ContaFinanceira
        {
            get
            {
                return _ContaFinanceira;
            }
            set
            {
                _ContaFinanceira = value;
            }
        }
        public string Area
        {
            get
            {
                return _Area;
            }
            set
            {
                _Area = value;
            }
        }
        public string CentroCusto
        {
            get
            {
                return _CentroCusto;
            }
            set
            {
                _CentroCusto = value;
            }
        }
        public string Categoria
        {
            get
            {
                return _Categoria;
            }
            set
            {
                _Categoria = value;
            }
        }
        public string SubCategoria
        {
            get
            {
                return _SubCategoria;
            }
            set
            {
                _SubCategoria = value;
            }
        }
        /// <summary>
        /// Keeps only the date part of the due date.
        /// </summary>
        public DateTime DataVencimento
        {
            get
            {
                return _DataVencimento;
            }
            set
            {
                _DataVencimento = value.Date;
            }
        }
        /// <summary>
        /// Keeps only the date part of the receipt date.
        /// </summary>
        public DateTime DataRecebimento
        {
            get
            {
                return _DataRecebimento;
            }
            set
            {
                _DataRecebimento = value.Date;
            }
        }
        public string DescricaoRecebimento
        {
            get
            {
                return _DescricaoRecebimento;
            }
            set
            {
                _DescricaoRecebimento = value;
            }
        }
        public string Evento
        {
            get
            {
                return _Evento;
            }
            set
            {
                _Evento = value;
            }
        }
        /// <summary>
        /// Raw installment value, which may be decimal.MinValue; ValorParcelaTratado gives the
        /// display form.
        /// </summary>
        public decimal ValorParcela
        {
            get
            {
                return _ValorParcela;
            }
            set
            {
                _ValorParcela = value;
            }
        }
        /// <summary>
        /// Raw received amount, decimal.MinValue when unset.
        /// </summary>
        public decimal ValorRecebido
        {
            get
            {
                return _ValorRecebido;
            }
            set
            {
                _ValorRecebido = value;
            }
        }
        /// <summary>
        /// COFINS, CSLL, PIS and IR each hold a raw decimal starting at decimal.MinValue, and each
        /// has a matching *Tratado text getter.
        /// </summary>
        public decimal COFINS
        {
            get
            {
                return _COFINS;
            }
            set
            {
                _COFINS = value;
            }
        }
        public decimal CSLL
        {
            get
            {
                return _CSLL;
            }
            set
            {
                _CSLL = value;
            }
        }
        public decimal PIS
        {
            get
            {
                return _PIS;
            }
            set
            {
                _PIS = value;
            }
        }
        public decimal IR
        {
            get
            {
                return _IR;
            }
            set
            {
                _IR = value;
            }
        }
        /// <summary>
        /// Keeps only the date part when assigned.
        /// </summary>
        public DateTime dtRegistro
        {
            get
            {
                return _dtRegistro;
            }
            set
            {
                _dtRegistro = value.Date;
            }
        }

        public string SituacaoParcela
        {
            get
            {
                return _SituacaoParcela;
            }
            set
            {
                _SituacaoParcela = value;
            }
        }

        /// <summary>
        /// Only decimal.MinValue and zero are replaced, by the culture's "0.00" text. Any other
        /// value passes through with ToString(), so 250m gives "250" and -10m gives "-10".
        /// </summary>
        [NoAutoDataLayerFill()]
        public string ValorParcelaTratado
        {
            get
            {
                return (_ValorParcela == decimal.MinValue || _ValorParcela == Decimal.Zero) ? String.Format("{0:0.00}", 0) : _ValorParcela.ToString();
            }
        }

        /// <summary>
        /// Same sentinel and zero rule as ValorParcelaTratado, on _ValorRecebido.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string ValorRecebidoTratado
        {
            get
            {
                return (_ValorRecebido == decimal.MinValue || _ValorRecebido == Decimal.Zero) ? String.Format("{0:0.00}", 0) : _ValorRecebido.ToString();
            }
        }

        /// <summary>
        /// Same rule, on _IR: unset or zero shows the culture's "0.00" text.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string IRTratado
        {
            get
            {
                return (_IR == decimal.MinValue || _IR == Decimal.Zero) ? String.Format("{0:0.00}", 0) : _IR.ToString();
            }
        }

        /// <summary>
        /// Same rule, on _PIS.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string PISTratado
        {
            get
            {
                return (_PIS == decimal.MinValue || _PIS == Decimal.Zero) ? String.Format("{0:0.00}", 0) : _PIS.ToString();
            }
        }

        /// <summary>
        /// Same rule, on _CSLL.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string CSLLTratado
        {
            get
            {
                return (_CSLL == decimal.MinValue || _CSLL == Decimal.Zero) ? String.Format("{0:0.00}", 0) : _CSLL.ToString();
            }
        }

        /// <summary>
        /// Same rule, on _COFINS.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string COFINSTratado
        {
            get
            {
                return (_COFINS == decimal.MinValue || _COFINS == Decimal.Zero) ? String.Format("{0:0.00}", 0) : _COFINS.ToString();
            }
        }

        /// <summary>
        /// Unlike the Numero*Tratado getters, which return empty text, an unset or zero installment
        /// shows the two-decimal zero text. A set value prints as a plain integer, so 3 gives "3".
        /// </summary>
        [NoAutoDataLayerFill()]
        public string ParcelaTratada
        {
            get
            {
                return (_Parcela == int.MinValue || _Parcela == 0) ? String.Format("{0:0.00}", 0) : _Parcela.ToString();
            }
        }

        /// <summary>
        /// Defaults to eFATFaturamentoParcelasSituacao.None.
        /// </summary>
        public eFATFaturamentoParcelasSituacao nrSituacaoParcela
        {
            get
            {
                return _nrSituacaoParcela;
            }
            set
            {
                _nrSituacaoParcela = value;
            }
        }
        /// <summary>
        /// Defaults to FormaDePagamentoLancamentoFinanceiro.None; FormaPagamentoDescription reads
        /// it.
        /// </summary>
        public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
        {
            get
            {
                return _nrFormaPagamento;
            }
            set
            {
                _nrFormaPagamento = value;
            }
        }

        /// <summary>
        /// Forma de Pagamento
        /// </summary>
        [NoAutoDataLayerFill()]
        public string FormaPagamentoDescription
        {
            get
            {
                // Passes the enum member's name, such as "None" when unassigned, to EnumHelper.
                // The text returned depends on that helper.
                return EnumHelper<FormaDePagamentoLancamentoFinanceiro>.GetEnumDescription(this.nrFormaPagamento.ToString());
            }
        }

        [NoAutoDataLayerFill()]
        public string NumeroPagadorTratado
        {
            get
            {
                // The greater-than-zero test hides int.MinValue, zero and any negative number as
                // empty text; 42 gives "42".
                return NumeroPagador > 0 ? NumeroPagador.ToString() : string.Empty;
            }
        }

        [NoAutoDataLayerFill()]
        public string NumeroClienteTratado
        {
            get
            {
                // Same rule as NumeroPagadorTratado, applied to NumeroCliente.
                return NumeroCliente > 0 ? NumeroCliente.ToString() : string.Empty;
            }
        }

        [NoAutoDataLayerFill()]
        public string NumeroNotatratado
        {
            get
            {
                // Same rule, applied to NumeroNota.
                return NumeroNota > 0 ? NumeroNota.ToString() : string.Empty;
            }
        }

        [NoAutoDataLayerFill()]
        public string NFSeTratado
        {
            get
            {
                // Same rule, applied to NFSe.
                return NFSe > 0 ? NFSe.ToString() : string.Empty;
            }
        }

        [NoAutoDataLayerFill()]
        public string dsCompetencia
        {
            get
            {
                // Zero (the field's default, as it has no int.MinValue sentinel), any negative
                // value and any value with fewer than six digits give an empty string rather than
                // a month.
                if (CompetenciaEmissao < 100000)
                    return "";
                // Reads a yyyyMM integer, e.g. 202403 gives "202403", then "2024" and "03",
                // shown as "03/2024".
                string competenciaEmissao = CompetenciaEmissao.ToString();
                // Only the first six digits are read, so a seven-digit value such as 2024031 still
                // gives "03/2024". The month is not range-checked: 100000 gives "00/1000".
                string ano = competenciaEmissao.Substring(0, 4);
                string mes = competenciaEmissao.Substring(4, 2);
                return mes + "/" + ano;
            }
        }

        [NoAutoDataLayerFill()]
        public DateTime? DataFaturamentoTratado
        {
            get
            {
                // Turns the MinValue sentinel into null. Any other value comes back at midnight,
                // as the setter already stored it.
                if (DataFaturamento == DateTime.MinValue)
                    return null;
                else
                    return DataFaturamento.Date;
            }
        }

        [NoAutoDataLayerFill()]
        public DateTime? DataEmissaoTratado
        {
            get
            {
                // Same sentinel-to-null rule, applied to DataEmissao.
                if (DataEmissao == DateTime.MinValue)
                    return null;
                else
                    return DataEmissao.Date;
            }
        }

        [NoAutoDataLayerFill()]
        public DateTime? DataRecebimentoTratado
        {
            get
            {
                // Same sentinel-to-null rule, applied to DataRecebimento.
                if (DataRecebimento == DateTime.MinValue)
                    return null;
                else
                    return DataRecebimento.Date;
            }
        }

        [NoAutoDataLayerFill()]
        public DateTime? DataVencimentoTratado
        {
            get
            {
                // Same sentinel-to-null rule, applied to DataVencimento.
                if (DataVencimento == DateTime.MinValue)
                    return null;
                else
                    return DataVencimento.Date;
            }
        }

    }
}
