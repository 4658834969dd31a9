/*
 * Represents a pre-closing line of an online closing, with hour-bank and discount subtypes known
 * to XmlSerializer, and inner joins to the adjusted employee and the time sheet. It keeps original
 * and adjusted base, minutes, activity, category and currency. Adjusted base, minutes and activity
 * fall back to the originals, while adjusted category and currency do not. The adjusted value is
 * recomputed from base and minutes only for hourly closings, and it is converted with the current
 * exchange rate for display. Nested comparers order lines by start date, optionally breaking ties
 * by entry ID.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	#region MMONFechamentoOnlinePreFechamento (Mensagem)

	[Serializable()]
	[XmlInclude(typeof(MMONFechamentoOnlineBancoDeHoras))]
	[XmlInclude(typeof(MMONFechamentoOnlineDesconto))]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(TORMETO.LawOffice.Messages.MMONFechamentoOnline), "cdfuncionarioAjustado", Framework.Data.JoinType.Inner, typeof(TORMETO.LawOffice.Messages.MFuncionario), "cdFuncionario")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(TORMETO.LawOffice.Messages.MMONFechamentoOnline), "cdPlanilhaHoras", Framework.Data.JoinType.Inner, typeof(TORMETO.LawOffice.Messages.MPlanilhaHoras), "cdPlanilhaHoras")]
	public class MMONFechamentoOnlinePreFechamento : MMONFechamentoOnlineEvento
	{
		#region class SortAscBy_DataInicioValor
		/// <summary>
		/// Orders by dtInicioValor only. Array.Sort is unstable, so lines with equal dates have no
		/// fixed relative order.
		/// </summary>
		public class SortAscBy_DataInicioValor : IComparer
		{
			public int Compare(object x, object y)
			{
				return
					((TORMETO.LawOffice.Messages.MMONFechamentoOnlinePreFechamento)x).dtInicioValor.CompareTo(((TORMETO.LawOffice.Messages.MMONFechamentoOnlinePreFechamento)y).dtInicioValor);
			}
		}

		/// <summary>
		/// Breaks date ties with cdFechamentoOnLine, so the order is fully defined. For example,
		/// two lines on the same day with IDs 7 and 12 sort with 7 first.
		/// </summary>
		public class SortAscBy_DataInicioValorEcdFechamentoOnLine : IComparer
		{
			public int Compare(object x, object y)
			{
				int dtInicioValor = ((TORMETO.LawOffice.Messages.MMONFechamentoOnlinePreFechamento)x).dtInicioValor.CompareTo(((TORMETO.LawOffice.Messages.MMONFechamentoOnlinePreFechamento)y).dtInicioValor);

				if (dtInicioValor == 0)
					return
						((TORMETO.LawOffice.Messages.MMONFechamentoOnlinePreFechamento)x).cdFechamentoOnLine.CompareTo(((TORMETO.LawOffice.Messages.MMONFechamentoOnlinePreFechamento)y).cdFechamentoOnLine);

				return dtInicioValor;
			}
		}
		#endregion

		#region Fields

		/// <summary>
		/// MinValue means "unset", and the getters map it to 0 or to a fallback property.
		/// </summary>
		private decimal _vlBase = Decimal.MinValue;
		private int _nrQtdMinutos = int.MinValue;
		private decimal _vlValorAjustado = Decimal.MinValue;

		private int _cdCategoriaFuncionario = int.MinValue;
		private int _cdCategoriaFuncionarioAjustado = int.MinValue;
		/// <summary>
		/// Starts as Real rather than None, and nrMoedaAjustado returns it with no fallback to
		/// nrMoeda.
		/// </summary>
		private Moeda _nrMoedaAjustado = Moeda.Real;

		private int _cdLancamentoFinanceiro = int.MinValue;

		private string _dsNomeFuncionario;
		private bool _inDebitavel;

		private string _dsCategoriaFuncionario;
		private int _nrPlanilhaMinutosAjustado = int.MinValue;
		private decimal _vlBaseAjustado = Decimal.MinValue;
		private string _dsAtividadeHoraTrabalhadaAjustada;

		private string _dsDescricao;
		#endregion Fields

		#region Public Properties

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(TORMETO.LawOffice.Messages.MFuncionario), "dsNome")]
		public string dsNomeFuncionario
		{
			get
			{
				return this._dsNomeFuncionario;
			}
			set
			{
				this._dsNomeFuncionario = value;
			}
		}

		public bool inDebitavel
		{
			get
			{
				return this._inDebitavel;
			}
			set
			{
				this._inDebitavel = value;
			}
		}

		public string dsCategoriaFuncionario
		{
			get
			{
				return this._dsCategoriaFuncionario;
			}
			set
			{
				this._dsCategoriaFuncionario = value;
			}
		}

		public decimal vlBase
		{
			get
			{
				if (this._vlBase == Decimal.MinValue) return 0.00m;
				return this._vlBase;
			}
			set
			{
				this._vlBase = value;
			}
		}

		public decimal vlValorAjustado
		{
			get
			{
				// Only hourly closings recompute the value from rate and minutes, storing the
				// rounded result; other types return the stored field, or vlValor if never set.
				if (nrTipoDeFechamentoOnline == TipoDeFechamentoOnline.PorHoraTrabalhada)
				{
					// Adjusted base times adjusted minutes / 60, e.g. 200.00 * 45 / 60 = 150.00.
					decimal newVlrLan = this.vlBaseAjustado * (Decimal.Divide(this.nrPlanilhaMinutosAjustado, 60));
					this._vlValorAjustado = 
						Math.Round(newVlrLan != this._vlValorAjustado ? newVlrLan : this._vlValorAjustado, 2);

					return this._vlValorAjustado;
				}
				else
					return _vlValorAjustado == Decimal.MinValue ? vlValor : _vlValorAjustado;
			}
			set
			{
				this._vlValorAjustado = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(TORMETO.LawOffice.Messages.MPlanilhaHoras), "dsDescricao")]
		public string dsDescricao
		{
			get
			{
				// Prefers the adjusted activity, so once one is set, reading dsDescricao no longer
				// returns the value its setter stored.
				return this._dsAtividadeHoraTrabalhadaAjustada ?? this._dsDescricao;
			}
			set
			{
				this._dsDescricao = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(TORMETO.LawOffice.Messages.MPlanilhaHoras), "nrQtdMinutos")]
		public int nrQtdMinutos
		{
			get
			{
				if (this._nrQtdMinutos == int.MinValue)
					return 0;
				return this._nrQtdMinutos;
			}
			set
			{
				this._nrQtdMinutos = value;
			}
		}
		 
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public string dsPlanilhaMinutosAjustado
		{
			get
			{
				try
				{
					// Any exception thrown by the helper shows as 00:00.
					return MMONFechamentoOnLineHelper.FormataHorario(this.nrPlanilhaMinutosAjustado);
				}
				catch
				{
					return "00:00";
				}
			}
			set
			{
				if (value != null)
				{
					int secs = MMONFechamentoOnLineHelper.ConvStdTimeToSec( value );
					// Integer division keeps whole minutes, e.g. 2730 seconds store 45 minutes.
					this._nrPlanilhaMinutosAjustado = secs / 60;
				}
			}
		}

		public int nrPlanilhaMinutosAjustado
		{
			get
			{
				// Falls back to the time-sheet minutes, which read as 0 when unset.
				if (this._nrPlanilhaMinutosAjustado == int.MinValue)
					return this.nrQtdMinutos;
				return this._nrPlanilhaMinutosAjustado;
			}
			set
			{
				this._nrPlanilhaMinutosAjustado = value;
			}
		}

		public decimal vlBaseAjustado
		{
			get
			{
				// Falls back to vlBase, which reads as 0 when unset.
				if (this._vlBaseAjustado == Decimal.MinValue)
					return this.vlBase;
				return this._vlBaseAjustado;
			}
			set
			{
				this._vlBaseAjustado = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(TORMETO.LawOffice.Messages.MMONFechamentoOnline), "dsDescricao")]
		public string dsAtividadeHoraTrabalhadaAjustada
		{
			get
			{
				// With both text fields null, this property and dsDescricao both return null.
				if (this._dsAtividadeHoraTrabalhadaAjustada == null)
					return this._dsDescricao;
				return this._dsAtividadeHoraTrabalhadaAjustada;
			}
			set
			{
				this._dsAtividadeHoraTrabalhadaAjustada = value;
			}
		}


		public int cdCategoriaFuncionario
		{
			get
			{
				return this._cdCategoriaFuncionario;
			}
			set
			{
				this._cdCategoriaFuncionario = value;
			}
		}

		public int cdCategoriaFuncionarioAjustado
		{
			get
			{
				// There is no fallback to cdCategoriaFuncionario: an unset adjusted category reads
				// as int.MinValue.
				return _cdCategoriaFuncionarioAjustado;
			}
			set
			{
				this._cdCategoriaFuncionarioAjustado = value;
			}
		}

		public Moeda nrMoedaAjustado
		{
			get
			{
				return _nrMoedaAjustado;
			}
			set
			{
				this._nrMoedaAjustado = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public string nrMoedaAjustadoText
		{
			get
			{
				// Translates the field directly through the Moeda display list. This matches
				// nrMoedaAjustado because that getter has no fallback.
				return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(Moeda), _nrMoedaAjustado.ToString());
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public decimal vlValorAjustadoComCambio
		{
			get
			{
				// Multiplies the adjusted value in its currency by the current exchange rate, e.g.
				// 450.00 * 5.2 = 2340.00. For non-hourly entries an unset value reads as vlValor.
				return vlValorAjustado * vlTaxaCambioAtual;
			}
		}

		public int cdLancamentoFinanceiro
		{
			get
			{
				return _cdLancamentoFinanceiro;
			}
			set
			{
				_cdLancamentoFinanceiro = value;
			}
		}

		#endregion Public Properties

	}

	#endregion MMONFechamentoOnlinePreFechamento  (Mensagem)
}
