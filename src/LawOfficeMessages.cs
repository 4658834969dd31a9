/*
 * Holds flat data rows for a data layer that maps classes to tables through DefaultTableName, plus
 * a small generic pair type. The billing report row keeps most numbers and dates at MinValue until
 * they are assigned, so "never set" can be told apart from a real zero. Its read-only Tratado and
 * ds properties turn those sentinels into null, an empty string or "0.00" for display. The payroll
 * header owns arrays of rule-calculation rows and tax rows, which point back to it through
 * cdSTAGERemuneracao. Tax rows can also nest through a parent id and a Filhos array.
 * MyPairKeyValue compares pairs by the values of both members.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {

	#region STAGERELFaturamentoPorContratoRegraMessage
	/// <summary>
	/// Report row. Most int, decimal and DateTime fields start at their MinValue as an "unset"
	/// marker, and the computed getters near the end of the class check for exactly that value.
	/// Changing an initializer to 0 would make an unset field look like a real zero.
	/// </summary>
	[Serializable, DefaultTableName("TSTAGE_REL_FaturamentoPorContratoRegra")]
	public class MSTAGERELFaturamentoPorContratoRegra : IMessage {

		private string _GrupoDeClienteDoPagador;
		public string GrupoDeClienteDoPagador {
			set { _GrupoDeClienteDoPagador = value; }
			get { return _GrupoDeClienteDoPagador; }
		}

		/// <summary>
		/// Unlike the other ids in this class, this field and the next two have no MinValue
		/// initializer and start at 0. An unset value therefore reads as 0 and cannot be told apart
		/// from a real 0.
		/// </summary>
		private int _IdGrupoClientePagador;
		public int IdGrupoClientePagador {
			set { _IdGrupoClientePagador = value; }
			get { return _IdGrupoClientePagador; }
		}

		private int _IdPagadorFilial;
		public int IdPagadorFilial {
			set { _IdPagadorFilial = value; }
			get { return _IdPagadorFilial; }
		}

		private int _IdGrupoCliente;
		public int IdGrupoCliente {
			set { _IdGrupoCliente = value; }
			get { return _IdGrupoCliente; }
		}

		/// <summary>
		/// NumeroPagadorTratado maps this to null whenever it is not positive. That covers both the
		/// int.MinValue default and an explicit 0.
		/// </summary>
		private int _NumeroPagador = int.MinValue;
		public int NumeroPagador {
			set { _NumeroPagador = value; }
			get { return _NumeroPagador; }
		}
		
		private string _Pagador;
		public string Pagador {
			set { _Pagador = value; }
			get { return _Pagador; }
		}
		
		private int _IdPagador = int.MinValue;
		public int IdPagador {
			set { _IdPagador = value; }
			get { return _IdPagador; }
		}
		
		private string _TipoDePessoaPagador;
		public string TipoDePessoaPagador {
			set { _TipoDePessoaPagador = value; }
			get { return _TipoDePessoaPagador; }
		}
		
		private string _CPFCNPJPagador;
		public string CPFCNPJPagador {
			set { _CPFCNPJPagador = value; }
			get { return _CPFCNPJPagador; }
		}
		
		private string _RamoAtividadePagador;
		public string RamoAtividadePagador {
			set { _RamoAtividadePagador = value; }
			get { return _RamoAtividadePagador; }
		}
		
		private string _GerentesDeContaPagador;
		public string GerentesDeContaPagador {
			set { _GerentesDeContaPagador = value; }
			get { return _GerentesDeContaPagador; }
		}
		
		private string _InscricaoEstadualPagador;
		public string InscricaoEstadualPagador {
			set { _InscricaoEstadualPagador = value; }
			get { return _InscricaoEstadualPagador; }
		}
		
		private string _InscricaoMunicipalPagador;
		public string InscricaoMunicipalPagador {
			set { _InscricaoMunicipalPagador = value; }
			get { return _InscricaoMunicipalPagador; }
		}
		
		private int _NumeroCliente = int.MinValue;
		public int NumeroCliente {
			set { _NumeroCliente = value; }
			get { return _NumeroCliente; }
		}
		
		private string _Cliente;
		public string Cliente {
			set { _Cliente = value; }
			get { return _Cliente; }
		}
		
		private string _RamoAtividadeCliente;
		public string RamoAtividadeCliente {
			set { _RamoAtividadeCliente = value; }
			get { return _RamoAtividadeCliente; }
		}
		
		private int _IdCliente = int.MinValue;
		public int IdCliente {
			set { _IdCliente = value; }
			get { return _IdCliente; }
		}
		
		private string _TipoDePessoaCliente;
		public string TipoDePessoaCliente {
			set { _TipoDePessoaCliente = value; }
			get { return _TipoDePessoaCliente; }
		}
		
		private string _CPFCNPJCliente;
		public string CPFCNPJCliente {
			set { _CPFCNPJCliente = value; }
			get { return _CPFCNPJCliente; }
		}
		
		private string _GrupoCliente;
		public string GrupoCliente {
			set { _GrupoCliente = value; }
			get { return _GrupoCliente; }
		}
		
		private string _GerentesDeContaCliente;
		public string GerentesDeContaCliente {
			set { _GerentesDeContaCliente = value; }
			get { return _GerentesDeContaCliente; }
		}
		
		private string _InscricaoEstadualCliente;
		public string InscricaoEstadualCliente {
			set { _InscricaoEstadualCliente = value; }
			get { return _InscricaoEstadualCliente; }
		}
		
		private string _InscricaoMunicipalCliente;
		public string InscricaoMunicipalCliente {
			set { _InscricaoMunicipalCliente = value; }
			get { return _InscricaoMunicipalCliente; }
		}
		
		private string _EmpresaEmissora;
		public string EmpresaEmissora {
			set { _EmpresaEmissora = value; }
			get { return _EmpresaEmissora; }
		}
		
		private int _NumeroContrato = int.MinValue;
		public int NumeroContrato {
			set { _NumeroContrato = value; }
			get { return _NumeroContrato; }
		}
		
		private string _Contrato;
		public string Contrato {
			set { _Contrato = value; }
			get { return _Contrato; }
		}
		
		private int _NumeroCaso = int.MinValue;
		public int NumeroCaso {
			set { _NumeroCaso = value; }
			get { return _NumeroCaso; }
		}

		/// <summary>
		/// Returns null for any NumeroCaso that is zero or negative, including the int.MinValue
		/// default. For example, 0 gives null and 15 gives 15. This matches the "&gt; 0" test used
		/// by the other Numero…Tratado getters.
		/// </summary>
		[NoAutoDataLayerFill]
		public int? NumeroCasoTratado {
			get { return (NumeroCaso <= 0 ? null : (int?)NumeroCaso); }
		}

		/// <summary>
		/// Unset (decimal.MinValue) and zero both become the constant 0 formatted with "0.00" in
		/// the current culture. Any other value goes through decimal.ToString, which keeps the
		/// stored scale rather than forcing two places: 12.5m prints as "12.5" and 12.50m as
		/// "12.50". Negative values are printed as they are.
		/// </summary>
		[NoAutoDataLayerFill]
		public string ValorBrutoTratado {
			get {
				if (ValorBruto == decimal.MinValue || ValorBruto == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return ValorBruto.ToString();
			}
		}
		
		private string _Caso;
		public string Caso {
			set { _Caso = value; }
			get { return _Caso; }
		}
		
		private string _AreaCaso;
		public string AreaCaso {
			set { _AreaCaso = value; }
			get { return _AreaCaso; }
		}
		
		private string _RegraCobranca;
		public string RegraCobranca {
			set { _RegraCobranca = value; }
			get { return _RegraCobranca; }
		}
		
		private string _TipoRegraCobranca;
		public string TipoRegraCobranca {
			set { _TipoRegraCobranca = value; }
			get { return _TipoRegraCobranca; }
		}
		
		private int _IdNota = int.MinValue;
		public int IdNota {
			set { _IdNota = value; }
			get { return _IdNota; }
		}
		
		private int _NumeroNota = int.MinValue;
		public int NumeroNota {
			set { _NumeroNota = value; }
			get { return _NumeroNota; }
		}
		
		private string _TipoNota;
		public string TipoNota {
			set { _TipoNota = value; }
			get { return _TipoNota; }
		}
		
		private int _NFSe = int.MinValue;
		public int NFSe {
			set { _NFSe = value; }
			get { return _NFSe; }
		}
		
		private string _SituacaoNota;
		public string SituacaoNota {
			set { _SituacaoNota = value; }
			get { return _SituacaoNota; }
		}
		
		/// <summary>
		/// Read by dsCompetencia as a six-digit year-then-month number such as 202403.
		/// </summary>
		private int _CompetenciaNota = int.MinValue;
		public int CompetenciaNota {
			set { _CompetenciaNota = value; }
			get { return _CompetenciaNota; }
		}
		
		/// <summary>
		/// The setter drops the time of day, so stored dates are always at midnight. Because
		/// DateTime.MinValue.Date equals DateTime.MinValue, the unset marker survives being passed
		/// back through this setter. The other DateTime setters in this class follow the same rule.
		/// </summary>
		private DateTime _DataFaturamento = DateTime.MinValue;
		public DateTime DataFaturamento {
			set { _DataFaturamento = value.Date; }
			get { return _DataFaturamento; }
		}
		
		private DateTime _DataEmissao = DateTime.MinValue;
		public DateTime DataEmissao {
			set { _DataEmissao = value.Date; }
			get { return _DataEmissao; }
		}
		
		private DateTime _DataUltimoPagamento = DateTime.MinValue;
		public DateTime DataUltimoPagamento {
			set { _DataUltimoPagamento = value.Date; }
			get { return _DataUltimoPagamento; }
		}

		private decimal _ValorTotalParcela = decimal.MinValue;
		public decimal ValorTotalParcela {
			set { _ValorTotalParcela = value; }
			get { return _ValorTotalParcela; }
		}
		
		private int _CompetenciaNotaCancelamento = int.MinValue;
		public int CompetenciaNotaCancelamento {
			set { _CompetenciaNotaCancelamento = value; }
			get { return _CompetenciaNotaCancelamento; }
		}
		
		private DateTime _DataCancelamento = DateTime.MinValue;
		public DateTime DataCancelamento {
			set { _DataCancelamento = value.Date; }
			get { return _DataCancelamento; }
		}
		
		private string _GrupoImposto;
		public string GrupoImposto {
			set { _GrupoImposto = value; }
			get { return _GrupoImposto; }
		}

		private decimal _ValorBruto = decimal.MinValue;
		public decimal ValorBruto {
			set { _ValorBruto = value; }
			get { return _ValorBruto; }
		}
		
		private decimal _Adiantamento = decimal.MinValue;
		public decimal Adiantamento {
			set { _Adiantamento = value; }
			get { return _Adiantamento; }
		}
		
		private decimal _Desconto = decimal.MinValue;
		public decimal Desconto {
			set { _Desconto = value; }
			get { return _Desconto; }
		}
		
		private decimal _ValorLiquido = decimal.MinValue;
		public decimal ValorLiquido {
			set { _ValorLiquido = value; }
			get { return _ValorLiquido; }
		}
		
		private decimal _ValorLiquidoEmReal = decimal.MinValue;
		public decimal ValorLiquidoEmReal {
			set { _ValorLiquidoEmReal = value; }
			get { return _ValorLiquidoEmReal; }
		}
		
		private decimal _COFINS = decimal.MinValue;
		public decimal COFINS {
			set { _COFINS = value; }
			get { return _COFINS; }
		}
		
		private decimal _CSLL = decimal.MinValue;
		public decimal CSLL {
			set { _CSLL = value; }
			get { return _CSLL; }
		}
		
		private decimal _PIS = decimal.MinValue;
		public decimal PIS {
			set { _PIS = value; }
			get { return _PIS; }
		}
		
		private decimal _IR = decimal.MinValue;
		public decimal IR {
			set { _IR = value; }
			get { return _IR; }
		}
		
		private decimal _ValorLancamentosMoedaOriginal = decimal.MinValue;
		public decimal ValorLancamentosMoedaOriginal {
			set { _ValorLancamentosMoedaOriginal = value; }
			get { return _ValorLancamentosMoedaOriginal; }
		}
		
		private decimal _ValorLancamentoEmReal = decimal.MinValue;
		public decimal ValorLancamentoEmReal {
			set { _ValorLancamentoEmReal = value; }
			get { return _ValorLancamentoEmReal; }
		}
		
		private string _MoedaLancamento;
		public string MoedaLancamento {
			set { _MoedaLancamento = value; }
			get { return _MoedaLancamento; }
		}
		
		private string _MoedaNota;
		public string MoedaNota {
			set { _MoedaNota = value; }
			get { return _MoedaNota; }
		}
		
		private DateTime _DataVencimento = DateTime.MinValue;
		public DateTime DataVencimento {
			set { _DataVencimento = value.Date; }
			get { return _DataVencimento; }
		}

		private int _IdEmpresa = int.MinValue;
		public int IdEmpresa {
			set { _IdEmpresa = value; }
			get { return _IdEmpresa; }
		}

		/// <summary>
		/// Both enum fields start at None, the enum counterpart of the MinValue markers.
		/// </summary>
		private eFATFechamentoAplicabilidade _nrAplicabilidade = eFATFechamentoAplicabilidade.None;
		public eFATFechamentoAplicabilidade nrAplicabilidade {
			set { _nrAplicabilidade = value; }
			get { return _nrAplicabilidade; }
		}
		
		private eFATFaturamentoNotaSituacao _nrSituacao = eFATFaturamentoNotaSituacao.None;
		public eFATFaturamentoNotaSituacao nrSituacao {
			set { _nrSituacao = value; }
			get { return _nrSituacao; }
		}
		
		private string _dsDatabase;
		public string dsDatabase {
			set { _dsDatabase = value; }
			get { return _dsDatabase; }
		}

		/// <summary>
		/// There is no explicit initializer, but default(DateTime) is DateTime.MinValue, so this
		/// field starts with the same unset marker as the other dates.
		/// </summary>
		private DateTime _dtRegistro;
		public DateTime dtRegistro {
			set { _dtRegistro = value.Date; }
			get { return _dtRegistro; }
		}
		
		#region Métodos

		/// <summary>
		/// Each of these Tratado getters returns the number only when it is positive and null
		/// otherwise. This lets the int.MinValue default and 0 both display as empty.
		/// </summary>
		[NoAutoDataLayerFill]
		public int? NumeroPagadorTratado {
			get { return (NumeroPagador > 0 ? (int?)NumeroPagador : null); }
		}
		[NoAutoDataLayerFill]
		public int? NumeroClienteTratado {
			get { return (NumeroCliente > 0 ? (int?)NumeroCliente : null); }
		}
		[NoAutoDataLayerFill]
		public int? NumeroNotatratado {
			get { return (NumeroNota > 0 ? (int?)NumeroNota : null); }
		}
		[NoAutoDataLayerFill]
		public int? NFSeTratado {
			get { return (NFSe > 0 ? (int?)NFSe : null); }
		}
		/// <summary>
		/// Values below 100000, which include the int.MinValue default and 0, give an empty string.
		/// That threshold also guarantees at least six digits, so Substring(4, 2) cannot run past
		/// the end. Trace: 202403 becomes "202403", then "03" + "/" + "2024", giving "03/2024".
		/// Digits beyond the sixth are ignored.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsCompetencia {
			get {
				if(CompetenciaNota < 100000)
					return "";
				string _dsCompetencia = CompetenciaNota.ToString();
				return _dsCompetencia.Substring(4, 2) + "/" + _dsCompetencia.Substring(0, 4);
			}
		}
		/// <summary>
		/// Maps the MinValue marker to null; any other value is returned as its date part only.
		/// </summary>
		[NoAutoDataLayerFill]
		public DateTime? DataFaturamentoTratado {
			get { return (DataFaturamento == DateTime.MinValue ? (DateTime?)null : DataFaturamento.Date); }
		}
		[NoAutoDataLayerFill]
		public DateTime? DataEmissaoTratado {
			get { return (DataEmissao == DateTime.MinValue ? (DateTime?)null : DataEmissao.Date); }
		}
		[NoAutoDataLayerFill]
		public DateTime? DataUltimoPagamentoTratado {
			get { return (DataUltimoPagamento == DateTime.MinValue ? (DateTime?)null : DataUltimoPagamento.Date); }
		}
		/// <summary>
		/// Same rule as ValorBrutoTratado: unset or zero gives "0.00", and anything else is printed
		/// with its own scale.
		/// </summary>
		[NoAutoDataLayerFill]
		public string ValorTotalParcelaTratado {
			get {
				if (ValorTotalParcela == decimal.MinValue || ValorTotalParcela == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return ValorTotalParcela.ToString();
			}
		}
		/// <summary>
		/// Same year-then-month split as dsCompetencia, applied to the cancellation period. For
		/// example, 202312 gives "12/2023", and an unset value gives "".
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsCompetenciaCancelamento {
			get {
				if(CompetenciaNotaCancelamento < 100000)
					return "";
				string _dsCompetencia = CompetenciaNotaCancelamento.ToString();
				return _dsCompetencia.Substring(4, 2) + "/" + _dsCompetencia.Substring(0, 4);
			}
		}
		/// <summary>
		/// Unset or zero gives "0.00". A negative advance is not treated as zero and is printed
		/// with its sign, for example "-10.00".
		/// </summary>
		[NoAutoDataLayerFill]
		public string AdiantamentoTratado {
			get {
				if (Adiantamento == decimal.MinValue || Adiantamento == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return Adiantamento.ToString();
			}
		}
		/// <summary>
		/// Same handling as AdiantamentoTratado: only the decimal.MinValue marker and exact zero
		/// collapse to "0.00".
		/// </summary>
		[NoAutoDataLayerFill]
		public string DescontoTratado {
			get {
				if (Desconto == decimal.MinValue || Desconto == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return Desconto.ToString();
			}
		}
		/// <summary>
		/// The net value uses the same sentinel-or-zero check. Since 0.00m equals 0 for decimal
		/// comparison, a stored 0.00m also takes the formatted branch.
		/// </summary>
		[NoAutoDataLayerFill]
		public string ValorLiquidoTratado {
			get {
				if (ValorLiquido == decimal.MinValue || ValorLiquido == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return ValorLiquido.ToString();
			}
		}
		[NoAutoDataLayerFill]
		public string ValorLiquidoEmRealTratado {
			get {
				if (ValorLiquidoEmReal == decimal.MinValue || ValorLiquidoEmReal == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return ValorLiquidoEmReal.ToString();
			}
		}
		/// <summary>
		/// The tax getters COFINS, CSLL, PIS and IR all share this pattern. A value of 0.001m is
		/// not zero and would print as "0.001".
		/// </summary>
		[NoAutoDataLayerFill]
		public string COFINSTratado {
			get {
				if (COFINS == decimal.MinValue || COFINS == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return COFINS.ToString();
			}
		}
		[NoAutoDataLayerFill]
		public string CSLLTratado {
			get {
				if (CSLL == decimal.MinValue || CSLL == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return CSLL.ToString();
			}
		}
		[NoAutoDataLayerFill]
		public string PISTratado {
			get {
				if (PIS == decimal.MinValue || PIS == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return PIS.ToString();
			}
		}
		[NoAutoDataLayerFill]
		public string IRTratado {
			get {
				if (IR == decimal.MinValue || IR == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return IR.ToString();
			}
		}
		/// <summary>
		/// Amounts in the original currency are printed without any currency symbol. The currency
		/// name lives separately in MoedaLancamento.
		/// </summary>
		[NoAutoDataLayerFill]
		public string ValorLancamentosMoedaOriginalTratado {
			get {
				if (ValorLancamentosMoedaOriginal == decimal.MinValue || ValorLancamentosMoedaOriginal == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return ValorLancamentosMoedaOriginal.ToString();
			}
		}
		[NoAutoDataLayerFill]
		public string ValorLancamentoEmRealTratado {
			get {
				if (ValorLancamentoEmReal == decimal.MinValue || ValorLancamentoEmReal == new decimal(0))
					return string.Format("{0:0.00}", 0);
				else
					return ValorLancamentoEmReal.ToString();
			}
		}
		/// <summary>
		/// Maps the unset due date to null. Otherwise it returns the stored date, whose time part
		/// is already zero because of the setter.
		/// </summary>
		[NoAutoDataLayerFill]
		public DateTime? DataVencimentoTratado {
			get { return (DataVencimento == DateTime.MinValue ? (DateTime?)null : DataVencimento.Date); }
		}
		/// <summary>
		/// Maps the unset cancellation date to null, otherwise returns the date.
		/// </summary>
		[NoAutoDataLayerFill]
		public DateTime? DataCancelamentoTratado {
			get { return (DataCancelamento == DateTime.MinValue ? (DateTime?)null : DataCancelamento.Date); }
		}

		#endregion Métodos
	}
	#endregion STAGERELFaturamentoPorContratoRegraMessage
	#region STAGERemuneracaoMessage
	/// <summary>
	/// Payroll header row. Its fields use plain defaults (0, null, and DateTime.MinValue for
	/// dtGeracao) instead of explicit sentinels. Unlike the report row, the class is not marked
	/// Serializable.
	/// </summary>
	[DefaultTableName("TSTAGERemuneracao")]
	public class MSTAGERemuneracao : IMessage {

		private int _cdSTAGERemuneracao;
		/// <summary>
		/// Carries the PrimaryKey and Identity attributes and has no initializer, so the field
		/// stays 0 until something assigns it.
		/// </summary>
		[PrimaryKey, Identity]
		public int cdSTAGERemuneracao {
			set { _cdSTAGERemuneracao = value; }
			get { return _cdSTAGERemuneracao; }
		}

		private int _cdFuncionario;
		public int cdFuncionario {
			set { _cdFuncionario = value; }
			get { return _cdFuncionario; }
		}

		private string _dsFuncionario;
		public string dsFuncionario {
			set { _dsFuncionario = value; }
			get { return _dsFuncionario; }
		}

		private decimal _vlBruto;
		public decimal vlBruto {
			set { _vlBruto = value; }
			get { return _vlBruto; }
		}

		private decimal _vlImpostos;
		public decimal vlImpostos {
			set { _vlImpostos = value; }
			get { return _vlImpostos; }
		}

		private decimal _vlLiquido;
		public decimal vlLiquido {
			set { _vlLiquido = value; }
			get { return _vlLiquido; }
		}

		/// <summary>
		/// Unlike the report row's date setters, this one keeps the time of day.
		/// </summary>
		private DateTime _dtGeracao;
		public DateTime dtGeracao {
			set { _dtGeracao = value; }
			get { return _dtGeracao; }
		}
		
		/// <summary>
		/// Child rows point back to this header through their own cdSTAGERemuneracao. This array is
		/// null until the caller assigns it.
		/// </summary>
		private MSTAGERemuneracaoCalculoRegra[] _CalculosRegras;
		[NoAutoDataLayerFill]
		public MSTAGERemuneracaoCalculoRegra[] CalculosRegras {
			set { _CalculosRegras = value; }
			get { return _CalculosRegras; }
		}
		
		/// <summary>
		/// Holds the top level of the tax tree; nested rows hang off each element's Filhos.
		/// </summary>
		private MSTAGERemuneracaoImpostos[] _Impostos;
		[NoAutoDataLayerFill]
		public MSTAGERemuneracaoImpostos[] Impostos {
			set { _Impostos = value; }
			get { return _Impostos; }
		}
	
	}
	#endregion STAGERemuneracaoMessage
	#region STAGERemuneracaoCalculoRegraMessage
	/// <summary>
	/// Rule-calculation child of MSTAGERemuneracao. Here the keys and amounts start at MinValue,
	/// unlike the parent and tax classes, which start at 0.
	/// </summary>
	[DefaultTableName("TSTAGERemuneracaoCalculoRegra")]
	public class MSTAGERemuneracaoCalculoRegra : IMessage {

		private int _cdSTAGERemuneracaoCalculoRegra = int.MinValue;
		[PrimaryKey, Identity]
		public int cdSTAGERemuneracaoCalculoRegra {
			set { _cdSTAGERemuneracaoCalculoRegra = value; }
			get { return _cdSTAGERemuneracaoCalculoRegra; }
		}

		/// <summary>
		/// Link to the owning MSTAGERemuneracao. It stays int.MinValue until the caller sets it,
		/// and that value matches no real header key.
		/// </summary>
		private int _cdSTAGERemuneracao = int.MinValue;
		public int cdSTAGERemuneracao {
			set { _cdSTAGERemuneracao = value; }
			get { return _cdSTAGERemuneracao; }
		}

		private decimal _vlValor = decimal.MinValue;
		public decimal vlValor {
			set { _vlValor = value; }
			get { return _vlValor; }
		}

		private int _cdProcessoFonte = int.MinValue;
		public int cdProcessoFonte {
			set { _cdProcessoFonte = value; }
			get { return _cdProcessoFonte; }
		}

		private int _cdContratoFonte = int.MinValue;
		public int cdContratoFonte {
			set { _cdContratoFonte = value; }
			get { return _cdContratoFonte; }
		}

		private int _cdClienteFonte = int.MinValue;
		public int cdClienteFonte {
			set { _cdClienteFonte = value; }
			get { return _cdClienteFonte; }
		}

		private int _cdNotaAssociada = int.MinValue;
		public int cdNotaAssociada {
			set { _cdNotaAssociada = value; }
			get { return _cdNotaAssociada; }
		}

		/// <summary>
		/// This field and the other members below that carry NoAutoDataLayerFill (cdMoeda,
		/// ValorNotaLiquido, dsCliente, dsContrato) have to be set by the caller. They are extra
		/// details alongside the mapped columns.
		/// </summary>
		private int _nrNota = int.MinValue;
		[NoAutoDataLayerFill]
		public int nrNota {
			set { _nrNota = value; }
			get { return _nrNota; }
		}

		private Moeda _cdMoeda = Moeda.None;
		[NoAutoDataLayerFill]
		public Moeda cdMoeda {
			set { _cdMoeda = value; }
			get { return _cdMoeda; }
		}

		/// <summary>
		/// Passes the enum member's name from ToString to
		/// EnumHelper&lt;Moeda&gt;.GetEnumDescription. With the default, the name passed is "None".
		/// A value that is not defined in Moeda yields its digits as the name.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsMoeda {
			get { return Messages.Helpers.EnumHelper<Moeda>.GetEnumDescription(cdMoeda.ToString()); }
		}

		private decimal _ValorNotaLiquido = decimal.MinValue;
		[NoAutoDataLayerFill]
		public decimal ValorNotaLiquido {
			set { _ValorNotaLiquido = value; }
			get { return _ValorNotaLiquido; }
		}

		private decimal _valorCalculoRegra = decimal.MinValue;
		public decimal valorCalculoRegra {
			set { _valorCalculoRegra = value; }
			get { return _valorCalculoRegra; }
		}

		private int _cdRegra = int.MinValue;
		public int cdRegra {
			set { _cdRegra = value; }
			get { return _cdRegra; }
		}

		private string _dsNome;
		public string dsNome {
			set { _dsNome = value; }
			get { return _dsNome; }
		}

		private string _dsCliente;
		[NoAutoDataLayerFill]
		public string dsCliente {
			set { _dsCliente = value; }
			get { return _dsCliente; }
		}

		private string _dsContrato;
		[NoAutoDataLayerFill]
		public string dsContrato {
			set { _dsContrato = value; }
			get { return _dsContrato; }
		}

	}
	#endregion STAGERemuneracaoCalculoRegraMessage
	#region STAGERemuneracaoImpostosMessage
	/// <summary>
	/// Tax row that can form a tree. cdSTAGERemuneracaoImpostosPai stores the parent row's key,
	/// while Filhos holds child rows in memory.
	/// </summary>
	[DefaultTableName("TSTAGERemuneracaoImpostos")]
	public class MSTAGERemuneracaoImpostos : IMessage {

		private int _cdSTAGERemuneracaoImpostos;
		[PrimaryKey, Identity]
		public int cdSTAGERemuneracaoImpostos {
			set { _cdSTAGERemuneracaoImpostos = value; }
			get { return _cdSTAGERemuneracaoImpostos; }
		}

		private int _cdSTAGERemuneracao;
		public int cdSTAGERemuneracao {
			set { _cdSTAGERemuneracao = value; }
			get { return _cdSTAGERemuneracao; }
		}

		/// <summary>
		/// Defaults to 0. Nothing in this class keeps this id in step with the Filhos array, so
		/// whoever builds the tree sets both.
		/// </summary>
		private int _cdSTAGERemuneracaoImpostosPai;
		public int cdSTAGERemuneracaoImpostosPai {
			set { _cdSTAGERemuneracaoImpostosPai = value; }
			get { return _cdSTAGERemuneracaoImpostosPai; }
		}

		private string _dsImposto;
		public string dsImposto {
			set { _dsImposto = value; }
			get { return _dsImposto; }
		}

		private decimal _vlValor;
		public decimal vlValor {
			set { _vlValor = value; }
			get { return _vlValor; }
		}
		
		/// <summary>
		/// Null until assigned; each child can hold its own Filhos, which allows any depth.
		/// </summary>
		private MSTAGERemuneracaoImpostos[] _Filhos;
		[NoAutoDataLayerFill]
		public MSTAGERemuneracaoImpostos[] Filhos {
			set { _Filhos = value; }
			get { return _Filhos; }
		}
		
	}
	#endregion STAGERemuneracaoImpostosMessage

	#region MyPairKeyValue
	/// <summary>
	/// Simple mutable pair whose equality depends on both Key and Value.
	/// </summary>
	[Serializable]
	public class MyPairKeyValue<T,U>
	{
		private T _Key;
		public T Key
		{
			set { _Key = value; }
			get { return _Key; }
		}
		private U _Value;
		public U Value
		{
			set { _Value = value; }
			get { return _Value; }
		}
		
		/// <summary>
		/// Stores the arguments as given, without copying or checking them.
		/// </summary>
		public MyPairKeyValue(T key, U value)
		{
			_Key = key;
			_Value = value;
		}

		/// <summary>
		/// Leaves Key and Value at default(T) and default(U).
		/// </summary>
		public MyPairKeyValue()
		{ }

		/// <summary>
		/// Matches only when obj is the same closed generic type, so a MyPairKeyValue&lt;int,
		/// object&gt; never equals a MyPairKeyValue&lt;int, string&gt;. Both members are compared
		/// with object.Equals, which treats two nulls as equal. For example, (1, "a") equals (1,
		/// "a") but not (1, "b"), and a null obj returns false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is MyPairKeyValue<T, U>)
			{
				MyPairKeyValue<T, U> myPair = (MyPairKeyValue<T, U>)obj;
				if (object.Equals(myPair.Key, this.Key))
					if (object.Equals(myPair.Value, this.Value))
						return true;
			}
			return false;
		}
	}
	#endregion
}
