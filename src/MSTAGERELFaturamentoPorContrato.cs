/*
 * Holds one flat row of billing data per contract: payer and client identity, note numbers and
 * periods, dates, tax and value amounts, currencies and two enum states. The class is marked
 * Serializable and tagged for the table TSTAGE_REL_FaturamentoPorContrato. Its numeric and date
 * fields mostly start at a sentinel (Int32.MinValue, decimal.MinValue or DateTime.MinValue), so a
 * value never assigned can be told apart from a real zero. The getter-only properties after
 * dsDatabase turn those sentinels into display values: null for numbers and dates, "0.00" for
 * amounts and "" for periods. Every DateTime setter keeps only the date part, and the date readers
 * then compare that stored value with DateTime.MinValue.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[DefaultTableName("TSTAGE_REL_FaturamentoPorContrato")]	
	public class MSTAGERELFaturamentoPorContrato: IMessage
	{
		private string _GrupoDeClienteDoPagador;
		/// <summary>
		/// These three ids and IdPagadorFilial's neighbour IdGrupoCliente have no initializer, so
		/// they start at 0 rather than Int32.MinValue; for them an unassigned value and an assigned
		/// 0 read the same.
		/// </summary>
		private int _IdGrupoClientePagador;
		private int _IdPagadorFilial;
		private int _IdGrupoCliente;
		/// <summary>
		/// Int32.MinValue marks the payer number as unset; NumeroPagadorTratado turns it, along
		/// with 0 and negatives, into null.
		/// </summary>
		private int _NumeroPagador = Int32.MinValue;
		private string _Pagador;
		private int _IdPagador = Int32.MinValue;
		private string _TipoDePessoaPagador;
		private string _CPFCNPJPagador;
		private string _RamoAtividadePagador;
		private string _GerentesDeContaPagador;
		private string _InscricaoEstadualPagador;
		private string _InscricaoMunicipalPagador;
		private int _NumeroCliente = Int32.MinValue;
		private string _Cliente;
		private string _RamoAtividadeCliente;
		private string _TipoNota;
		private int _IdCliente = Int32.MinValue;
		private string _TipoDePessoaCliente;
		private string _CPFCNPJCliente;
		private string _GrupoCliente;
		private string _GerentesDeContaCliente;
		private string _InscricaoEstadualCliente;
		private string _InscricaoMunicipalCliente;
		private string _EmpresaEmissora;
		private string _SituacaoNota;
		private string _GrupoImposto;
		private string _dsDatabase;
		private string _MoedaNota;
		private string _Contrato;
		private string _MoedaLancamento;
		/// <summary>
		/// No initializer is needed for the sentinel here because default(DateTime) already equals
		/// DateTime.MinValue; unlike the other dates, it has no null-returning reader.
		/// </summary>
		private DateTime _dtRegistro;
		private int _IdNota = Int32.MinValue;
		private int _NumeroNota = Int32.MinValue;
		private int _NFSe = Int32.MinValue;
		private int _CompetenciaNota = Int32.MinValue;
		private DateTime _DataFaturamento = DateTime.MinValue;
		private DateTime _DataEmissao = DateTime.MinValue;
		private int _CompetenciaNotaCancelamento = Int32.MinValue;
		private DateTime _DataCancelamento = DateTime.MinValue;
		/// <summary>
		/// Each tax and amount field starts at decimal.MinValue, which its matching ...Tratado
		/// property treats the same as zero and shows as "0.00".
		/// </summary>
		private decimal _IR = decimal.MinValue;
		private decimal _PIS = decimal.MinValue;
		private decimal _CSLL = decimal.MinValue;
		private decimal _COFINS = decimal.MinValue;
		private decimal _ValorLiquidoEmReal = decimal.MinValue;
		private decimal _ValorLiquido = decimal.MinValue;
		private decimal _Desconto = decimal.MinValue;
		private decimal _Adiantamento = decimal.MinValue;
		private decimal _ValorBruto = decimal.MinValue;
		private int _NumeroContrato = Int32.MinValue;
		private decimal _ValorLancamentosMoedaOriginal = decimal.MinValue;
		private decimal _ValorLancamentoEmReal = decimal.MinValue;
		private DateTime _DataVencimento = DateTime.MinValue;
		private int _IdEmpresa = Int32.MinValue;
		/// <summary>
		/// Both enum fields start at their None member, so a row whose applicability or status was
		/// never set reads as None, not as some other enum value.
		/// </summary>
		private eFATFechamentoAplicabilidade _nrAplicabilidade = eFATFechamentoAplicabilidade.None;
		private eFATFaturamentoNotaSituacao _nrSituacao = eFATFaturamentoNotaSituacao.None;
		private DateTime _DataUltimoPagamento = DateTime.MinValue;
		private decimal _ValorTotalParcela = decimal.MinValue;


		public string GrupoDeClienteDoPagador
		{
			get{ return _GrupoDeClienteDoPagador; }
			set{ _GrupoDeClienteDoPagador = value; }
		}

		public int IdGrupoClientePagador
		{
			
			get{ return _IdGrupoClientePagador; }
			set{ _IdGrupoClientePagador = value; }
		}

		public int IdPagadorFilial
		{
			
			get{ return _IdPagadorFilial; }
			set{ _IdPagadorFilial = value; }
		}

		public int IdGrupoCliente
		{
			
			get{ return _IdGrupoCliente; }
			set{ _IdGrupoCliente = value; }
		}

		public int NumeroPagador
		{			
			get{ return _NumeroPagador; }
			set{ _NumeroPagador = value; }
		}

		public string Pagador
		{
			get{ return _Pagador; }
			set{ _Pagador = value; }
		}

		public int IdPagador
		{
			
			get{ return _IdPagador; }
			set{ _IdPagador = value; }
		}

		public string TipoDePessoaPagador
		{
			get{ return _TipoDePessoaPagador; }
			set{ _TipoDePessoaPagador = value; }
		}

		public string CPFCNPJPagador
		{
			get{ return _CPFCNPJPagador; }
			set{ _CPFCNPJPagador = value; }
		}

		public string RamoAtividadePagador
		{
			get{ return _RamoAtividadePagador; }
			set{ _RamoAtividadePagador = value; }
		}

		public string GerentesDeContaPagador
		{
			get{ return _GerentesDeContaPagador; }
			set{ _GerentesDeContaPagador = value; }
		}

		public string InscricaoEstadualPagador
		{
			get{ return _InscricaoEstadualPagador; }
			set{ _InscricaoEstadualPagador = value; }
		}

		public string InscricaoMunicipalPagador
		{
			get{ return _InscricaoMunicipalPagador; }
			set{ _InscricaoMunicipalPagador = value; }
		}

		public int NumeroCliente
		{			
			get{ return _NumeroCliente; }
			set{ _NumeroCliente = value; }
		}

		public string Cliente
		{
			get{ return _Cliente; }
			set{ _Cliente = value; }
		}

		public string RamoAtividadeCliente
		{
			get{ return _RamoAtividadeCliente; }
			set{ _RamoAtividadeCliente = value; }
		}

		public string TipoNota
		{
			get{ return _TipoNota; }
			set{ _TipoNota = value; }
		}

		public int IdCliente
		{
			
			get{ return _IdCliente; }
			set{ _IdCliente = value; }
		}

		public string TipoDePessoaCliente
		{
			get{ return _TipoDePessoaCliente; }
			set{ _TipoDePessoaCliente = value; }
		}

		public string CPFCNPJCliente
		{
			get{ return _CPFCNPJCliente; }
			set{ _CPFCNPJCliente = value; }
		}

		public string GrupoCliente
		{
			get{ return _GrupoCliente; }
			set{ _GrupoCliente = value; }
		}

		public string GerentesDeContaCliente
		{
			get{ return _GerentesDeContaCliente; }
			set{ _GerentesDeContaCliente = value; }
		}

		public string InscricaoEstadualCliente
		{
			get{ return _InscricaoEstadualCliente; }
			set{ _InscricaoEstadualCliente = value; }
		}

		public string InscricaoMunicipalCliente
		{
			get{ return _InscricaoMunicipalCliente; }
			set{ _InscricaoMunicipalCliente = value; }
		}

		public string EmpresaEmissora
		{
			get{ return _EmpresaEmissora; }
			set{ _EmpresaEmissora = value; }
		}

		public int NumeroContrato
		{			
			get{ return _NumeroContrato; }
			set{ _NumeroContrato = value; }
		}

		public string Contrato
		{
			get{ return _Contrato; }
			set{ _Contrato = value; }
		}

		public int IdNota
		{
			
			get{ return _IdNota; }
			set{ _IdNota = value; }
		}

		public int NumeroNota
		{			
			get{ return _NumeroNota; }
			set{ _NumeroNota = value; }
		}

		public int NFSe
		{
			
			get{ return _NFSe; }
			set{ _NFSe = value; }
		}

		public string SituacaoNota
		{
			get{ return _SituacaoNota; }
			set{ _SituacaoNota = value; }
		}

		public int CompetenciaNota
		{
			
			get{ return _CompetenciaNota; }
			set{ _CompetenciaNota = value; }
		}

		public DateTime DataFaturamento
		{
			
			get{ return _DataFaturamento; }
			// Assigning drops the time of day, so 2024-03-05 14:30 is stored as 2024-03-05 00:00;
			// a value on 0001-01-01 at any hour becomes DateTime.MinValue and
			// DataFaturamentoTratado then reads it as null.
			set{ _DataFaturamento = value.Date; }
		}

		public DateTime DataEmissao
		{
			
			get{ return _DataEmissao; }
			// Truncated to the date like DataFaturamento, so DataEmissaoTratado's MinValue check
			// sees midnight-only values.
			set{ _DataEmissao = value.Date; }
		}

		public DateTime DataUltimoPagamento
		{
			
			get{ return _DataUltimoPagamento; }
			// Stores only the date; any time on the first day of year 1 collapses to the unset
			// sentinel.
			set{ _DataUltimoPagamento = value.Date; }
		}

		public decimal ValorTotalParcela
		{
			
			get{ return _ValorTotalParcela; }
			set{ _ValorTotalParcela = value; }
		}

		public int CompetenciaNotaCancelamento
		{
			
			get{ return _CompetenciaNotaCancelamento; }
			set{ _CompetenciaNotaCancelamento = value; }
		}

		public DateTime DataCancelamento
		{
			
			get{ return _DataCancelamento; }
			// Date-only storage; DataCancelamentoTratado returns null while this is still
			// DateTime.MinValue.
			set{ _DataCancelamento = value.Date; }
		}

		public string GrupoImposto
		{
			get{ return _GrupoImposto; }
			set{ _GrupoImposto = value; }
		}

		public decimal ValorBruto
		{
			
			get{ return _ValorBruto; }
			set{ _ValorBruto = value; }
		}

		public decimal Adiantamento
		{
			
			get{ return _Adiantamento; }
			set{ _Adiantamento = value; }
		}

		public decimal Desconto
		{
			
			get{ return _Desconto; }
			set{ _Desconto = value; }
		}

		public decimal ValorLiquido
		{
			
			get{ return _ValorLiquido; }
			set{ _ValorLiquido = value; }
		}

		public decimal ValorLiquidoEmReal
		{
			
			get{ return _ValorLiquidoEmReal; }
			set{ _ValorLiquidoEmReal = value; }
		}

		public decimal COFINS
		{
			
			get{ return _COFINS; }
			set{ _COFINS = value; }
		}

		public decimal CSLL
		{
			
			get{ return _CSLL; }
			set{ _CSLL = value; }
		}

		public decimal PIS
		{
			
			get{ return _PIS; }
			set{ _PIS = value; }
		}

		public decimal IR
		{
			
			get{ return _IR; }
			set{ _IR = value; }
		}

		public decimal ValorLancamentosMoedaOriginal
		{
			
			get{ return _ValorLancamentosMoedaOriginal; }
			set{ _ValorLancamentosMoedaOriginal = value; }
		}

		public decimal ValorLancamentoEmReal
		{
			
			get{ return _ValorLancamentoEmReal; }
			set{ _ValorLancamentoEmReal = value; }
		}

		public string MoedaLancamento
		{
			get{ return _MoedaLancamento; }
			set{ _MoedaLancamento = value; }
		}

		public string MoedaNota
		{
			get{ return _MoedaNota; }
			set{ _MoedaNota = value; }
		}

		public DateTime DataVencimento
		{
			
			get{ return _DataVencimento; }
			// Also truncated to the date, which keeps DataVencimentoTratado's comparison with
			// DateTime.MinValue exact.
			set{ _DataVencimento = value.Date; }
		}

		public int IdEmpresa
		{
			
			get{ return _IdEmpresa; }
			set{ _IdEmpresa = value; }
		}

		public eFATFechamentoAplicabilidade nrAplicabilidade
		{
			
			get{ return _nrAplicabilidade; }
			set{ _nrAplicabilidade = value; }
		}

		public eFATFaturamentoNotaSituacao nrSituacao
		{
			
			get{ return _nrSituacao; }
			set{ _nrSituacao = value; }
		}

		public string dsDatabase
		{
			get{ return _dsDatabase; }
			set{ _dsDatabase = value; }
		}

		[NoAutoDataLayerFill()]
		public int? NumeroPagadorTratado 			
		{
			get
			{
			   // Only positive numbers pass through: 125 gives 125, while 0, -3 and the
			   // Int32.MinValue start all give null.
			   if(this.NumeroPagador > 0)
                  return this.NumeroPagador;
               else
                  return null;
			}
		}




		[NoAutoDataLayerFill()]
		public string ValorBrutoTratado 			
		{
			get
			{
			   // Unset and zero both give string.Format("{0:0.00}", 0), which uses the current
			   // culture's decimal separator (for example "0,00" under a comma culture). Other
			   // values use decimal.ToString, which keeps the stored scale and forces no two
			   // decimals: 1500.5m gives "1500.5" and 1500.50m gives "1500.50". Negative values
			   // other than decimal.MinValue pass through, so -10m gives "-10".
			   if(this.ValorBruto == decimal.MinValue || this.ValorBruto == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.ValorBruto.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public int? NumeroClienteTratado 			
		{
			get
			{
			   // Same positive-only rule as NumeroPagadorTratado; an unset client number reads as
			   // null rather than -2147483648.
			   if(this.NumeroCliente > 0)
                  return this.NumeroCliente;
               else
                  return null;
			}
		}

		[NoAutoDataLayerFill()]
		public int? NumeroNotatratado 			
		{
			get
			{
			   // A note number of 0 counts as absent here, the same as the unset sentinel.
			   if(this.NumeroNota > 0)
                  return this.NumeroNota;
               else
                  return null;
			}
		}

		[NoAutoDataLayerFill()]
		public int? NFSeTratado 			
		{
			get
			{
			   // Returns null for any NFSe number that is not above zero, including the
			   // Int32.MinValue start.
			   if(this.NFSe > 0)
                  return this.NFSe;
               else
                  return null;
			}
		}

		[NoAutoDataLayerFill()]
		public string dsCompetencia 			
		{
			get
			{
               // Period values are read as yyyyMM digits, e.g. 202403 becomes "03/2024". The
               // Int32.MinValue default, any negative value, zero or any value with fewer than six
               // digits give "".
               if(this.CompetenciaNota < 100000)
               {
                  return "";
               }
               else
               {
                  string retorno = this.CompetenciaNota.ToString();
                  // The digits are split by position alone, with no month range check: 202413
                  // gives "13/2024", 100000 gives "00/1000", and the seven-digit 2024031 gives
                  // "03/2024" with its last digit dropped.
                  string ano = retorno.Substring(0,4);
                  string mes = retorno.Substring(4,2);
                  retorno = mes + "/" + ano;
                  return retorno;
               }
			}
		}

		[NoAutoDataLayerFill()]
		public DateTime? DataFaturamentoTratado 			
		{
			get
			{
               // Null replaces the DateTime.MinValue start, so callers see no date instead of
               // 0001-01-01; since the setter already truncated the value, the .Date call returns
               // it unchanged.
               if(this.DataFaturamento == DateTime.MinValue)
               {
                  return null;
               }
               else
               {
                  return DataFaturamento.Date;
               }
			}
		}

		[NoAutoDataLayerFill()]
		public DateTime? DataUltimoPagamentoTratado 			
		{
			get
			{
               // An unset last-payment date reads as null; any other stored date comes back as
               // midnight of that day.
               if(this.DataUltimoPagamento == DateTime.MinValue)
               {
                  return null;
               }
               else
               {
                  return DataUltimoPagamento.Date;
               }
			}
		}

		[NoAutoDataLayerFill()]
		public string ValorTotalParcelaTratado 			
		{
			get
			{
			   // Unset or zero installment totals show the culture-formatted "0.00"; other values
			   // keep their own scale, so 250m gives "250" and not "250.00".
			   if(this.ValorTotalParcela == decimal.MinValue || this.ValorTotalParcela == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.ValorTotalParcela.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public DateTime? DataEmissaoTratado 			
		{
			get
			{
               // Converts the unset emission date to null and passes every other stored date
               // through as is.
               if(this.DataEmissao == DateTime.MinValue)
               {
                  return null;
               }
               else
               {
                  return DataEmissao.Date;
               }
			}
		}

		[NoAutoDataLayerFill()]
		public string dsCompetenciaCancelamento 			
		{
			get
			{
               // Same yyyyMM to MM/YYYY rule as dsCompetencia, applied to the cancellation period.
               // Negative, unset, zero or any value with fewer than six digits gives "".
               if(this.CompetenciaNotaCancelamento < 100000)
               {
                  return "";
               }
               else
               {
                  // The split works as in dsCompetencia: a cancellation period of 202312 reads
                  // "12/2023".
                  string retorno = this.CompetenciaNotaCancelamento.ToString();
                  string ano = retorno.Substring(0,4);
                  string mes = retorno.Substring(4,2);
                  retorno = mes + "/" + ano;
                  return retorno;
               }
			}
		}

		[NoAutoDataLayerFill()]
		public string AdiantamentoTratado 			
		{
			get
			{
			   // An advance of zero and an advance never set both show "0.00", so this string
			   // cannot tell them apart.
			   if(this.Adiantamento == decimal.MinValue || this.Adiantamento == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.Adiantamento.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public string DescontoTratado 			
		{
			get
			{
			   // The discount is shown as stored for any non-zero value, including negatives such
			   // as -5.25m, which gives "-5.25".
			   if(this.Desconto == decimal.MinValue || this.Desconto == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.Desconto.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public string ValorLiquidoTratado 			
		{
			get
			{
			   // Zero and the decimal.MinValue start collapse to the fixed two-place zero; other
			   // net values use the culture-aware decimal.ToString.
			   if(this.ValorLiquido == decimal.MinValue || this.ValorLiquido == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.ValorLiquido.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public string ValorLiquidoEmRealTratado 			
		{
			get
			{
			   // Same rule for the net value in reais: 980.40m gives "980.40", and unset gives
			   // "0.00".
			   if(this.ValorLiquidoEmReal == decimal.MinValue || this.ValorLiquidoEmReal == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.ValorLiquidoEmReal.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public string COFINSTratado 			
		{
			get
			{
			   // COFINS is shown as "0.00" when unset or zero; otherwise its stored digits and
			   // scale are kept.
			   if(this.COFINS == decimal.MinValue || this.COFINS == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.COFINS.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public string CSLLTratado 			
		{
			get
			{
			   // CSLL follows the same zero-or-unset rule, so a tax of 0.000m also gives "0.00",
			   // since it equals 0.
			   if(this.CSLL == decimal.MinValue || this.CSLL == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.CSLL.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public string PISTratado 			
		{
			get
			{
			   // PIS prints as stored unless it is zero or unset, which give the fixed two-decimal
			   // zero.
			   if(this.PIS == decimal.MinValue || this.PIS == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.PIS.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public string IRTratado 			
		{
			get
			{
			   // IR prints as stored; only zero and decimal.MinValue are replaced.
			   if(this.IR == decimal.MinValue || this.IR == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.IR.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public string ValorLancamentosMoedaOriginalTratado 			
		{
			get
			{
			   // Amounts in the original currency follow the same rule; no currency symbol or
			   // MoedaLancamento code is added to the string.
			   if(this.ValorLancamentosMoedaOriginal == decimal.MinValue || this.ValorLancamentosMoedaOriginal == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.ValorLancamentosMoedaOriginal.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public string ValorLancamentoEmRealTratado 			
		{
			get
			{
			   // The amount in reais is rendered without rounding, so 10.005m stays "10.005".
			   if(this.ValorLancamentoEmReal == decimal.MinValue || this.ValorLancamentoEmReal == 0)
                  return string.Format("{0:0.00}", 0);
               else
                  return this.ValorLancamentoEmReal.ToString();
			}
		}

		[NoAutoDataLayerFill()]
		public DateTime? DataVencimentoTratado 			
		{
			get
			{
               // Null stands in for the DateTime.MinValue start, so a missing due date is not
               // shown as year 1.
               if(this.DataVencimento == DateTime.MinValue)
               {
                  return null;
               }
               else
               {
                  return DataVencimento.Date;
               }
			}
		}

		[NoAutoDataLayerFill()]
		public DateTime? DataCancelamentoTratado 			
		{
			get
			{
               // A cancellation date that was never set reads as null; a set one comes back as its
               // stored midnight value.
               if(this.DataCancelamento == DateTime.MinValue)
               {
                  return null;
               }
               else
               {
                  return DataCancelamento.Date;
               }
			}
		}

		public DateTime dtRegistro
		{
			get{ return _dtRegistro; }
			// Registration dates keep only the date part as well; 2024-01-10 23:59 is stored as
			// 2024-01-10.
			set{ _dtRegistro = value.Date; }
		}

	}
}
