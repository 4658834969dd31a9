/*
 * Data record that DefaultTableName ties to TSTAGE_REL_RecebimentoComAjustes. It holds payer,
 * client, issuing company, invoice, tax, instalment and event fields. Most numeric and date fields
 * start at their MinValue, which the class treats as "no value". Read-only properties flagged
 * NoAutoDataLayerFill and backed by no field of their own derive display forms from those raw
 * fields. Sentinel or zero amounts become a zero string, unset dates and out-of-range numbers
 * become null, and the yyyyMM competence becomes MM/yyyy. Four of the five date setters also drop
 * the time of day.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TSTAGE_REL_RecebimentoComAjustes")]
    public class MSTAGERELRecebimentoComAjustes : IMessage
    {
        private string _GrupoClientePagador;
        public string GrupoClientePagador
        {
            get { return _GrupoClientePagador; }
            set { _GrupoClientePagador = value; }
        }

        /// <summary>
        /// Int32.MinValue marks a payer number that was never set. NumeroPagadorTratado turns it,
        /// and any other value up to zero, into null.
        /// </summary>
        private int _NumeroPagador = Int32.MinValue;
        public int NumeroPagador
        {
            get { return _NumeroPagador; }
            set { _NumeroPagador = value; }
        }

        private string _Pagador;
        public string Pagador
        {
            get { return _Pagador; }
            set { _Pagador = value; }
        }

        /// <summary>
        /// No derived property reads this ID, so callers see the raw Int32.MinValue when it was
        /// never set.
        /// </summary>
        private int _IDPagador = Int32.MinValue;
        public int IDPagador
        {
            get { return _IDPagador; }
            set { _IDPagador = value; }          
        }

        /// <summary>
        /// Unlike the other IDs, this one defaults to zero, so an unset branch reads 0 rather than
        /// Int32.MinValue.
        /// </summary>
        private int _IDPagadorFilial;
        public int IDPagadorFilial
        {
            get { return _IDPagadorFilial; }
            set { _IDPagadorFilial = value; }
        }

        private string _TipoPessoaPagador;
        public string TipoPessoaPagador
        {
            get { return _TipoPessoaPagador; }
            set { _TipoPessoaPagador = value; }
        }

        private string _CPFCNPJPagador;
        public string CPFCNPJPagador
        {
            get { return _CPFCNPJPagador; }
            set { _CPFCNPJPagador = value; }
        }

        private string _RamoAtividadePagador;
        public string RamoAtividadePagador
        {
            get { return _RamoAtividadePagador; }
            set { _RamoAtividadePagador = value; }
        }

        private string _GerentesDeContaPagador;
        public string GerentesDeContaPagador
        {
            get { return _GerentesDeContaPagador; }
            set { _GerentesDeContaPagador = value; }
        }

        private string _InscricaoEstadualPagador;
        public string InscricaoEstadualPagador
        {
            get { return _InscricaoEstadualPagador; }
            set { _InscricaoEstadualPagador = value; }
        }

        /// <summary>
        /// The four tax amounts start at decimal.MinValue. Their Tratado properties print that
        /// default and a real zero as the same zero string, so the two cannot be told apart there.
        /// </summary>
        private decimal _IR = decimal.MinValue;
        public decimal IR
        {
            get { return _IR; }
            set { _IR = value; }
        }

        private decimal _CSLL = decimal.MinValue;
        public decimal CSLL
        {
            get { return _CSLL; }
            set { _CSLL = value; }
        }

        private decimal _COFINS = decimal.MinValue;
        public decimal COFINS
        {
            get { return _COFINS; }
            set { _COFINS = value; }
        }

        private decimal _PIS = decimal.MinValue;
        public decimal PIS
        {
            get { return _PIS; }
            set { _PIS = value; }
        }

        private string _InscricaoMunicipalPagador;
        public string InscricaoMunicipalPagador
        {
            get { return _InscricaoMunicipalPagador; }
            set { _InscricaoMunicipalPagador = value; }
        }

        /// <summary>
        /// Same pattern as NumeroPagador: the MinValue default and zero both reach
        /// NumeroClienteTratado as null.
        /// </summary>
        private int _NumeroCliente = Int32.MinValue;
        public int NumeroCliente
        {
            get { return _NumeroCliente; }
            set { _NumeroCliente = value; }
        }

        private string _Cliente;
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        private int _IDCliente = Int32.MinValue;
        public int IDCliente
        {
            get { return _IDCliente; }
            set { _IDCliente = value; }
        }

        private string _TipoPessoaCliente;
        public string TipoPessoaCliente
        {
            get { return _TipoPessoaCliente; }
            set { _TipoPessoaCliente = value; }
        }

        private string _CPFCNPJCliente;
        public string CPFCNPJCliente
        {
            get { return _CPFCNPJCliente; }
            set { _CPFCNPJCliente = value; }
        }

        private string _GrupoClienteCliente;
        public string GrupoClienteCliente
        {
            get { return _GrupoClienteCliente; }
            set { _GrupoClienteCliente = value; }
        }

        private string _RamoAtividadeCliente;
        public string RamoAtividadeCliente
        {
            get { return _RamoAtividadeCliente; }
            set { _RamoAtividadeCliente = value; }
        }

        private string _GerentesDeContaCliente;
        public string GerentesDeContaCliente
        {
            get { return _GerentesDeContaCliente; }
            set { _GerentesDeContaCliente = value; }
        }

        private string _InscricaoEstadualCliente;
        public string InscricaoEstadualCliente
        {
            get { return _InscricaoEstadualCliente; }
            set { _InscricaoEstadualCliente = value; }
        }

        private string _InscricaoMunicipalCliente;
        public string InscricaoMunicipalCliente
        {
            get { return _InscricaoMunicipalCliente; }
            set { _InscricaoMunicipalCliente = value; }
        }

        private string _EmpresaEmissora;
        public string EmpresaEmissora
        {
            get { return _EmpresaEmissora; }
            set { _EmpresaEmissora = value; }
        }

        /// <summary>
        /// Int32.MinValue default with no derived counterpart, so an unset issuer ID stays visible
        /// as that value.
        /// </summary>
        private int _IDEmpresaEmissora = Int32.MinValue;
        public int IDEmpresaEmissora
        {
            get { return _IDEmpresaEmissora; }
            set { _IDEmpresaEmissora = value; }
        }

        private string _TipoNota;
        public string TipoNota
        {
            get { return _TipoNota; }
            set { _TipoNota = value; }
        }

        /// <summary>
        /// The enum starts at None and is a separate field from the TipoNota text. Nothing in this
        /// class keeps the two in step.
        /// </summary>
        private eFATFechamentoAplicabilidade _nrAplicabilidade = eFATFechamentoAplicabilidade.None;
        public eFATFechamentoAplicabilidade nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }

        /// <summary>
        /// NumeroNota and NFSe both default to Int32.MinValue. Their Tratado properties return null
        /// for that value and for zero.
        /// </summary>
        private int _NumeroNota = Int32.MinValue;
        public int NumeroNota
        {
            get { return _NumeroNota; }
            set { _NumeroNota = value; }
        }

        private int _NFSe = Int32.MinValue;
        public int NFSe
        {
            get { return _NFSe; }
            set { _NFSe = value; }
        }

        private string _SituacaoNota;
        public string SituacaoNota
        {
            get { return _SituacaoNota; }
            set { _SituacaoNota = value; }
        }

        /// <summary>
        /// Stored apart from the SituacaoNota text and defaulting to None. Setting one does not
        /// change the other.
        /// </summary>
        private eFATFaturamentoNotaSituacao _nrSituacaoNota = eFATFaturamentoNotaSituacao.None;
        public eFATFaturamentoNotaSituacao nrSituacaoNota
        {
            get { return _nrSituacaoNota; }
            set { _nrSituacaoNota = value; }
        }

        /// <summary>
        /// Gross and net amounts default to decimal.MinValue and are printed through
        /// ValorBrutoTratado and ValorLiquidoTratado.
        /// </summary>
        private decimal _ValorBrutoNota = decimal.MinValue;
        public decimal ValorBrutoNota
        {
            get { return _ValorBrutoNota; }
            set { _ValorBrutoNota = value; }
        }

        private decimal _ValorLiquidoNota = decimal.MinValue;
        public decimal ValorLiquidoNota
        {
            get { return _ValorLiquidoNota; }
            set { _ValorLiquidoNota = value; }
        }

        /// <summary>
        /// Defaults to zero rather than a MinValue sentinel. dsCompetencia reads the value as
        /// yyyyMM and gives an empty string for this default.
        /// </summary>
        private int _CompetenciaEmissao;
        public int CompetenciaEmissao
        {
            get { return _CompetenciaEmissao; }
            set { _CompetenciaEmissao = value; }
        }

        /// <summary>
        /// The setter keeps only the date part, so a value at 14:30 is stored as midnight of the
        /// same day. The MinValue default is already at midnight, so it still matches the unset
        /// check.
        /// </summary>
        private DateTime _DataFaturamento = DateTime.MinValue;
        public DateTime DataFaturamento
        {
            get { return _DataFaturamento; }
            set { _DataFaturamento = value.Date; }
        }

        private DateTime _DataEmissao = DateTime.MinValue;
        public DateTime DataEmissao
        {
            get { return _DataEmissao; }
            set { _DataEmissao = value.Date; }
        }

        private string _Origem;
        public string Origem
        {
            get { return _Origem; }
            set { _Origem = value; }
        }

        /// <summary>
        /// Int32.MinValue default. ParcelaTratada nulls only negative values, so an explicit 0
        /// survives there.
        /// </summary>
        private int _Parcela = Int32.MinValue;
        public int Parcela
        {
            get { return _Parcela; }
            set { _Parcela = value; }
        }

        private string _FormaPagamento;
        public string FormaPagamento
        {
            get { return _FormaPagamento; }
            set { _FormaPagamento = value; }
        }

        private string _ContaFinanceira;
        public string ContaFinanceira
        {
            get { return _ContaFinanceira; }
            set { _ContaFinanceira = value; }
        }

        private string _Area;
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        private string _CentroCusto;
        public string CentroCusto
        {
            get { return _CentroCusto; }
            set { _CentroCusto = value; }
        }

        private string _Categoria;
        public string Categoria
        {
            get { return _Categoria; }
            set { _Categoria = value; }
        }

        private string _SubCategoria;
        public string SubCategoria
        {
            get { return _SubCategoria; }
            set { _SubCategoria = value; }
        }

        /// <summary>
        /// This is the one date setter that keeps the time of day. The field starts at
        /// default(DateTime), which equals DateTime.MinValue, so DataVencimentoTratado still reads
        /// it as unset.
        /// </summary>
        private DateTime _DataVencimento;
        public DateTime DataVencimento
        {
            get { return _DataVencimento; }
            set { _DataVencimento = value; }
        }

        /// <summary>
        /// Also starts at default(DateTime), equal to DateTime.MinValue, so DataRecebimentoTratado
        /// returns null until a date is set. Any time of day is dropped on set.
        /// </summary>
        private DateTime _DataRecebimento;
        public DateTime DataRecebimento
        {
            get { return _DataRecebimento; }
            set { _DataRecebimento = value.Date; }
        }

        private string _DescricaoRecebimento;
        public string DescricaoRecebimento
        {
            get { return _DescricaoRecebimento; }
            set { _DescricaoRecebimento = value; }
        }

        private string _Evento;
        public string Evento
        {
            get { return _Evento; }
            set { _Evento = value; }
        }   
       
        /// <summary>
        /// Parcel and event amounts default to decimal.MinValue and feed ValorParcelaTratado and
        /// ValorEventoTratado.
        /// </summary>
        private decimal _ValorParcela = decimal.MinValue;
        public decimal ValorParcela
        {
            get { return _ValorParcela; }
            set { _ValorParcela = value; }
        }

        private decimal _ValorEvento = decimal.MinValue;
        public decimal ValorEvento
        {
            get { return _ValorEvento; }
            set { _ValorEvento = value; }
        }        
                       
        /// <summary>
        /// Stored as a date only, and no derived property reads it, so an unset value comes back as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _dtRegistro;
        public DateTime dtRegistro
        {
            get { return _dtRegistro; }
            set { _dtRegistro = value.Date; }
        }

        private string _SituacaoParcela;
        public string SituacaoParcela
        {
            get { return _SituacaoParcela; }
            set { _SituacaoParcela = value; }
        }

        /// <summary>
        /// Enum status of the instalment, defaulting to None. It is kept apart from the
        /// SituacaoParcela text.
        /// </summary>
        private eFATFaturamentoParcelasSituacao _nrSituacaoParcela = eFATFaturamentoParcelasSituacao.None;
        public eFATFaturamentoParcelasSituacao nrSituacaoParcela
        {
            get { return _nrSituacaoParcela; }
            set { _nrSituacaoParcela = value; }
        }      

        /// <summary>
        /// Starts at None and feeds FormaPagamentoDescription. The FormaPagamento string is an
        /// independent field.
        /// </summary>
        private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
        public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
        {
            get { return _nrFormaPagamento; }
            set { _nrFormaPagamento = value; }
        }

        /// <summary>
        /// Both decimal.MinValue and zero format the int 0 with "0.00", which gives two decimals in
        /// the current culture's separator. Any other value goes through decimal.ToString, which
        /// keeps the value's own scale: 12.5m prints as 12.5 and 12.50m as 12.50.
        /// </summary>
        [NoAutoDataLayerFill]
        public string ValorParcelaTratado
        {
            get
            {
                if (ValorParcela == Decimal.MinValue || ValorParcela == Decimal.Zero)
                {
                    return String.Format("{0:0.00}", 0);
                }
                else
                {
                    return ValorParcela.ToString();
                }
            }
        }

        /// <summary>
        /// Same rule applied to ValorEvento. A negative amount such as -3.2 is not a sentinel and
        /// prints as -3.2.
        /// </summary>
        [NoAutoDataLayerFill]
        public string ValorEventoTratado
        {
            get
            {
                if (ValorEvento == Decimal.MinValue || ValorEvento == Decimal.Zero)
                {
                    return String.Format("{0:0.00}", 0);
                }
                else
                {
                    return ValorEvento.ToString();
                }
            }
        }

        /// <summary>
        /// Same zero-or-MinValue rule applied to ValorBrutoNota.
        /// </summary>
        [NoAutoDataLayerFill]
        public string ValorBrutoTratado 
        {            
            get 
            {
                if (ValorBrutoNota == Decimal.MinValue || ValorBrutoNota == Decimal.Zero)
                {
                    return String.Format("{0:0.00}", 0);
                }
                else
                {
                    return ValorBrutoNota.ToString(); 
                }                
            } 
        }

        /// <summary>
        /// Same zero-or-MinValue rule applied to ValorLiquidoNota.
        /// </summary>
        [NoAutoDataLayerFill]
        public string ValorLiquidoTratado 
        {             
            get
            {
                if (ValorLiquidoNota == Decimal.MinValue || ValorLiquidoNota == Decimal.Zero)
                {
                    return String.Format("{0:0.00}", 0);
                }
                else
                {
                    return ValorLiquidoNota.ToString(); 
                }
                
            }
        }

        /// <summary>
        /// Only negative values become null, and these include the Int32.MinValue default. A zero
        /// instalment comes back as 0, unlike the Numero and NFSe variants, which also null out
        /// zero.
        /// </summary>
        [NoAutoDataLayerFill]
        public Nullable<int> ParcelaTratada
        {
            get
            {
                if (Parcela < 0)
                    return null;

                return Parcela;
            }
        }

        /// <summary>
        /// Each of the four tax strings follows the ValorParcelaTratado rule: MinValue or zero
        /// prints as a zero with two decimals, and other values keep their own scale.
        /// </summary>
        [NoAutoDataLayerFill]
        public string IRTratado
        {
            get
            {
                if (IR == Decimal.MinValue || IR == Decimal.Zero)
                {
                    return String.Format("{0:0.00}", 0);
                }
                else
                {
                    return IR.ToString();
                }
            }
        }

        /// <summary>
        /// PIS variant of the tax-string rule.
        /// </summary>
        [NoAutoDataLayerFill]
        public string PISTratado
        {
            get
            {
                if (PIS == Decimal.MinValue || PIS == Decimal.Zero)
                {
                    return String.Format("{0:0.00}", 0);
                }
                else
                {
                    return PIS.ToString();
                }
            }
        }

        /// <summary>
        /// CSLL variant of the tax-string rule.
        /// </summary>
        [NoAutoDataLayerFill]
        public string CSLLTratado
        {
            get
            {
                if (CSLL == Decimal.MinValue || CSLL == Decimal.Zero)
                {
                    return String.Format("{0:0.00}", 0);
                }
                else
                {
                    return CSLL.ToString();
                }
            }
        }

        /// <summary>
        /// COFINS variant of the tax-string rule.
        /// </summary>
        [NoAutoDataLayerFill]
        public string COFINSTratado
        {
            get
            {
                if (COFINS == Decimal.MinValue || COFINS == Decimal.Zero)
                {
                    return String.Format("{0:0.00}", 0);
                }
                else
                {
                    return COFINS.ToString();
                }
            }
        }

        /// <summary>
        /// Passes the enum member's name, not its number, to EnumHelper. With the default, that
        /// name is None.
        /// </summary>
        [NoAutoDataLayerFill]
        public string FormaPagamentoDescription
        {
            get
            {
                return EnumHelper<FormaDePagamentoLancamentoFinanceiro>.GetEnumDescription(nrFormaPagamento.ToString());
            }
        }

        /// <summary>
        /// Only positive payer numbers pass through: 15 stays 15, while 0 and the Int32.MinValue
        /// default both give null.
        /// </summary>
        [NoAutoDataLayerFill]
        public Nullable<int> NumeroPagadorTratado
        {
            get
            {
                if (NumeroPagador > 0)
                    return NumeroPagador;
                else
                    return null;
            }
        }

        /// <summary>
        /// Same positive-only rule for the client number.
        /// </summary>
        [NoAutoDataLayerFill]
        public Nullable<int> NumeroClienteTratado
        {
            get
            {
                if (NumeroCliente > 0)
                    return NumeroCliente;
                else
                    return null;
            }
        }

        /// <summary>
        /// Same positive-only rule for the invoice number.
        /// </summary>
        [NoAutoDataLayerFill]
        public Nullable<int> NumeroNotatratado
        {
            get
            {
                if (NumeroNota > 0)
                    return NumeroNota;
                else
                    return null;
            }
        }

        /// <summary>
        /// Same positive-only rule for NFSe.
        /// </summary>
        [NoAutoDataLayerFill]
        public Nullable<int> NFSeTratado
        {
            get
            {
                if (NFSe > 0)
                    return NFSe;
                else
                    return null;
            }
        }

        /// <summary>
        /// Turns a yyyyMM competence into "MM/yyyy", for example 202403 becomes "03/2024". Zero,
        /// negative or fewer than six digits gives an empty string.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsCompetencia
        {
            get
            {
                if (CompetenciaEmissao < 100000)
                    return "";
                // Only the first six digits are read: the year comes from positions 0 to 3 and the
                // month from 4 to 5. A seven-digit 2024031 therefore also gives "03/2024", and the
                // month is not range-checked, so 202413 gives "13/2024".
                string vrCompetencia = CompetenciaEmissao.ToString();
                string ano = vrCompetencia.Substring(0, 4);
                return vrCompetencia.Substring(4, 2) + @"/" + ano;
            }                
        }

        /// <summary>
        /// Null while the field holds DateTime.MinValue. The setter has already stored only the
        /// date, so .Date here leaves the value unchanged.
        /// </summary>
        [NoAutoDataLayerFill]
        public Nullable<DateTime> DataFaturamentoTratado
        {
            get
            {
                if (DataFaturamento == DateTime.MinValue)
                    return null;
                return DataFaturamento.Date;
            }
        }

        /// <summary>
        /// Same unset-to-null mapping for the emission date.
        /// </summary>
        [NoAutoDataLayerFill]
        public Nullable<DateTime> DataEmissaoTratado
        {
            get
            {
                if (DataEmissao == DateTime.MinValue)
                    return null;
                return DataEmissao.Date;
            }
        }
        
        /// <summary>
        /// Same mapping for the receipt date. A receipt never set reads as null here.
        /// </summary>
        [NoAutoDataLayerFill]
        public Nullable<DateTime> DataRecebimentoTratado
        {
            get
            {
                if (DataRecebimento == DateTime.MinValue)
                    return null;
                return DataRecebimento.Date;
            }
        }

        /// <summary>
        /// Here .Date does change the result, because the DataVencimento setter keeps the time. A
        /// due date set at 09:00 comes back at midnight, while the raw property still returns
        /// 09:00.
        /// </summary>
        [NoAutoDataLayerFill]
        public Nullable<DateTime> DataVencimentoTratado
        {
            get
            {
                if (DataVencimento == DateTime.MinValue)
                    return null;
                return DataVencimento.Date;
            }
        }
    }
}
