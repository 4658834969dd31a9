/*
 * Extends the fee line for listings joined to the process and its folder, adding process number,
 * client name, folder subject and a second set of adjusted fields: employee, category, currency,
 * exchange rate, value and start date. Adjusted getters fall back to the original values until
 * set, with MinValue or Moeda.None meaning "unset". Display properties format minutes as hh:mm and
 * the adjusted value with the adjusted currency prefix. Translated texts, when assigned, override
 * the enum translations. Two nested IComparers sort entries by adjusted start date or by employee
 * name.
 */
using System;
using System.Collections;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(TORMETO.LawOffice.Messages.MProcesso), "cdPasta", Framework.Data.JoinType.Inner, typeof(TORMETO.LawOffice.Messages.MPasta), "cdPasta")]
	public class MMONFechamentoOnlineHonorarioNH : MMONFechamentoOnlineHonorario
	{
		#region => Fields

		private string _dsNumeroExterno;
		private string _dsNomeCliente;

		private string _dsCategoriaFuncionarioAjustado;
		private bool _inUsaRegrasDeCobrancaDoCliente;
		/// <summary>
		/// DateTime.MinValue means "no start date", so such entries come first under
		/// SortAscBy_DataInicioValorAjustado.
		/// </summary>
		private DateTime _dtInicioValorAjustado = DateTime.MinValue;
		private Moeda _nrMoedaAjustado = Moeda.None;
		private string _dsPastaAssunto;
		private string _nrTipoTarefaTraduzido;
		private string _nrTipoProcessoTraduzido;
		private decimal _vlTaxaCambioAjustado = Decimal.MinValue;
		/// <summary>
		/// This class keeps its own adjusted value, separate from the base class's private field.
		/// </summary>
		private decimal _vlValorAjustado = Decimal.MinValue;
		private int _cdCategoriaFuncionarioAjustado = int.MinValue;
		private int _cdfuncionarioAjustado = int.MinValue;
		private Moeda _nrMoedaTabelaPreco = Moeda.Real;

		#endregion Fields

		#region Public Properties

		public string dsCategoriaFuncionarioAjustado
		{
			get
			{
				return this._dsCategoriaFuncionarioAjustado;
			}
			set
			{
				this._dsCategoriaFuncionarioAjustado = value;
			}
		}

		public int cdCategoriaFuncionarioAjustado
		{
			get
			{
				// Falls back to the inherited category until an adjusted one is set. The employee
				// code below follows the same rule.
				if (this._cdCategoriaFuncionarioAjustado == int.MinValue)
					return this.cdCategoriaFuncionario;
				return this._cdCategoriaFuncionarioAjustado;
			}
			set
			{
				this._cdCategoriaFuncionarioAjustado = value;
			}
		}

		public int cdfuncionarioAjustado
		{
			get
			{
				if (this._cdfuncionarioAjustado == int.MinValue)
					return this.cdfuncionario;
				return this._cdfuncionarioAjustado;
			}
			set
			{
				this._cdfuncionarioAjustado = value;
			}
		}

		public DateTime dtInicioValorAjustado
		{
			get
			{
				return this._dtInicioValorAjustado;
			}
			set
			{
				this._dtInicioValorAjustado = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public string dsTituloNH
		{
			get
			{
				// Null, empty or whitespace-only titles show the fixed text "Sem Título".
				if (dsTitulo != null && dsTitulo.Trim() != "")
					return dsTitulo;
				else
					return "Sem Título";
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(MProcesso), "dsNumeroExterno")]
		public string dsNumeroExterno
		{
			get { return _dsNumeroExterno; }
			set
			{
				_dsNumeroExterno = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(MCliente), "dsNome")]
		public string dsNomeCliente
		{
			get { return _dsNomeCliente; }
			set { _dsNomeCliente = value; }
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public decimal nrQtdHoras
		{
			// Despite the name, this holds minutes: the base class's adjusted minutes, which fall
			// back to the time-sheet minutes.
			get { return new Decimal(((MMONFechamentoOnlineHonorario)this).nrPlanilhaMinutosAjustado); }
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public string nrQtdHorasText
		{
			get
			{
				// Splits minutes into hours and a remainder, e.g. 135 gives 02:15. The "#" format
				// prints nothing for zero, and PadLeft then turns that into 00.
				return Decimal.Truncate(nrQtdHoras / 60).ToString("#").PadLeft(2, '0') + ":" + Decimal.Truncate(nrQtdHoras % 60).ToString("#").PadLeft(2, '0');
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public Moeda nrMoedaTabelaPreco
		{
			get { return _nrMoedaTabelaPreco; }
			set
			{
				_nrMoedaTabelaPreco = value;
			}
		}

		public Moeda nrMoedaAjustado
		{
			get
			{
				// The field starts as None, so until an adjusted currency is set this falls back
				// to nrMoeda.
				if (this._nrMoedaAjustado == Moeda.None)
					return this.nrMoeda;
				return this._nrMoedaAjustado;
			}
			set
			{
				this._nrMoedaAjustado = value;
			}
		}

		public decimal vlTaxaCambioAjustado
		{
			get
			{
				return this._vlTaxaCambioAjustado;
			}
			set
			{
				this._vlTaxaCambioAjustado = value;
			}
		}

		public decimal vlValorAjustado
		{
			get
			{
				// This getter does not recompute the value from minutes; it returns vlValor until
				// a value is assigned. Because it hides the base property, a reference typed as
				// the base class runs the base's recomputing getter instead.
				if (this._vlValorAjustado == Decimal.MinValue)
					return vlValor;
				return _vlValorAjustado;
			}
			set
			{
				this._vlValorAjustado = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public string dsValorAjustado
		{
			get
			{
				// Unlike the base display, the sign is kept and the prefix comes from the adjusted
				// currency, which falls back to nrMoeda.
				return String.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), this.nrMoedaAjustado.ToString()), this.vlValorAjustado);
			}
		}

		public bool inUsaRegrasDeCobrancaDoCliente
		{
			get { return _inUsaRegrasDeCobrancaDoCliente; }
			set
			{
				this._inUsaRegrasDeCobrancaDoCliente = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public new string nrTipoTarefaText
		{
			get
			{
				// A translation assigned through nrTipoTarefaTraduzido wins, otherwise the base
				// enum translation is used. Being declared "new", the result depends on the static
				// type of the reference.
				if (this._nrTipoTarefaTraduzido != null)
					return _nrTipoTarefaTraduzido;
				else
					return base.nrTipoTarefaText;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public new string nrTipoProcessoText
		{
			get
			{
				// Same override rule for the process type, using nrTipoProcessoTraduzido and the
				// inherited nrTipoProcessoText.
				if (this._nrTipoProcessoTraduzido != null)
					return this._nrTipoProcessoTraduzido;
				else
					return base.nrTipoProcessoText;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(MPasta), "dsAssunto")]
		public string dsPastaAssunto
		{
			get { return _dsPastaAssunto; }
			set {
				_dsPastaAssunto = value;
			}
		}
		
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public string nrTipoTarefaTraduzido
		{
			get { return _nrTipoTarefaTraduzido; }
			set
			{
				_nrTipoTarefaTraduzido = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public string nrTipoProcessoTraduzido
		{
			get
			{
				return _nrTipoProcessoTraduzido;
			}
			set
			{
				_nrTipoProcessoTraduzido = value;
			}
		}

		#endregion Public Properties

		#region class SortAscBy_DataInicioValorAjustado

		public class SortAscBy_DataInicioValorAjustado : IComparer
		{
			/// <summary>
			/// Casts without checks, so both arguments must be of this type. Compares adjusted
			/// start dates in ascending order.
			/// </summary>
			public int Compare(object x, object y)
			{
				return
					((TORMETO.LawOffice.Messages.MMONFechamentoOnlineHonorarioNH)x).dtInicioValorAjustado.CompareTo(((TORMETO.LawOffice.Messages.MMONFechamentoOnlineHonorarioNH)y).dtInicioValorAjustado);
			}
		}
		#endregion

		#region class SortByAsc_dsNomeFuncionario

		public class SortByAsc_dsNomeFuncionario : IComparer
		{
			public int Compare(object x, object y)
			{
				// Compares employee names with string.CompareTo, which is culture-sensitive. The
				// first argument's name must not be null, or the call throws.
				return ((TORMETO.LawOffice.Messages.MMONFechamentoOnlineHonorarioNH)x).dsNomeFuncionario.CompareTo(((TORMETO.LawOffice.Messages.MMONFechamentoOnlineHonorarioNH)y).dsNomeFuncionario);
			}
		}
		#endregion

	}
}
