/*
 * Represents a fee line of an online closing, serialized under the XML root MFEH and joined to the
 * adjusted employee and, with an inner join, to the time sheet. It keeps original values (base,
 * minutes, description) next to adjusted ones, and each adjusted getter falls back to its original
 * until set. The adjusted value is recomputed on every read as adjusted base × adjusted minutes /
 * 60, then stored. Display properties format minutes and currency-prefixed amounts. Each
 * XxxSpecified property returns the inherited _performanceOff flag, so one switch decides whether
 * XmlSerializer writes these members.
 */
using System;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	#region MMONFechamentoOnlineHonorario (Mensagem)
	
	[Serializable()]
	[XmlRoot(ElementName = "MFEH")]
	[XmlInclude(typeof(MMONFechamentoOnlineEventoPerformance))]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(TORMETO.LawOffice.Messages.MMONFechamentoOnline), "cdfuncionarioAjustado", Framework.Data.JoinType.Left, typeof(TORMETO.LawOffice.Messages.MFuncionario), "cdFuncionario")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(TORMETO.LawOffice.Messages.MMONFechamentoOnline), "cdPlanilhaHoras", Framework.Data.JoinType.Inner, typeof(TORMETO.LawOffice.Messages.MPlanilhaHoras), "cdPlanilhaHoras")]
	public class MMONFechamentoOnlineHonorario : MMONFechamentoOnlineEvento
	{

		#region Fields

		/// <summary>
		/// Number fields start at MinValue to mean "not loaded". The getters below turn that into 0
		/// or into a fallback to another property, so callers never see the marker.
		/// </summary>
		private decimal _vlBase = Decimal.MinValue;
		private int _nrQtdMinutos = int.MinValue;
		private decimal _vlValorAjustado = Decimal.MinValue;
		private int _cdfuncionario = int.MinValue;
		private string _dsNomeFuncionario;
		private int _cdCategoriaFuncionario = int.MinValue;
		private bool _inDebitavel;
		private string _dsCategoriaFuncionario;
		private TORMETO.LawOffice.Messages.TipoDeTarefa _nrTipoTarefa = TORMETO.LawOffice.Messages.TipoDeTarefa.None;
		private string _dsDescricao;
		private int _nrPlanilhaMinutosAjustado = int.MinValue;
		private decimal _vlBaseAjustado = Decimal.MinValue;
		private string _dsAtividadeHoraTrabalhadaAjustada;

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
				// When no base is loaded this reads as zero, so vlBaseAjustado and the value
				// formula compute from 0.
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
				// The adjusted base acts as an hourly rate, e.g. 150.00 * (90 / 60) = 225.00.
				// Decimal.Divide keeps the fraction that integer division would drop.
				decimal newVlrLan = this.vlBaseAjustado * (Decimal.Divide(this.nrPlanilhaMinutosAjustado, 60));
				// Both branches yield newVlrLan, rounded to two places and written back to the
				// field. So a value assigned through the setter is replaced by the computed one on
				// the next read.
				this._vlValorAjustado = Math.Round(newVlrLan != this._vlValorAjustado ? newVlrLan : this._vlValorAjustado, 2);

				return this._vlValorAjustado;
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
				return this._dsDescricao;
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
				// Unset minutes read as 0, and this also becomes the fallback of
				// nrPlanilhaMinutosAjustado.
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
				// Any exception thrown while formatting shows as 00:00 instead of reaching the
				// caller.
				try
				{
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
					// The helper's seconds become whole minutes through integer division, e.g.
					// 5430 gives 90 and 5459 also gives 90. A null value leaves the adjusted
					// minutes as they were.
					int secs = MMONFechamentoOnLineHelper.ConvStdTimeToSec(value);
					this._nrPlanilhaMinutosAjustado = secs / 60;
				}
			}
		}

		public int nrPlanilhaMinutosAjustado
		{
			get
			{
				// Until adjusted minutes are set, the time-sheet minutes are used, and those read
				// as 0 when unset.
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
				// The adjusted base falls back to vlBase, which in turn reads 0 when unset.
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
				// Only null triggers the fallback to the time-sheet description. An empty string
				// is returned as it is.
				if (this._dsAtividadeHoraTrabalhadaAjustada == null)
					return this._dsDescricao;
				return this._dsAtividadeHoraTrabalhadaAjustada;
			}
			set
			{
				this._dsAtividadeHoraTrabalhadaAjustada = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public string dsValorAjustado
		{
			get
			{
				// Reading vlValorAjustado also stores the recomputed value. The absolute value is
				// then formatted, so -1234.5 prints as the currency prefix followed by 1,234.50,
				// with no sign. The prefix is the MoedaSigla translation of nrMoeda's name.
				decimal _valor = this.vlValorAjustado;
				if (_valor < 0)
					_valor = -_valor;
				return String.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TORMETO.LawOffice.Messages.MoedaSigla), this.nrMoeda.ToString()), _valor);
			}
		}

		public int cdfuncionario
		{
			get
			{
				return this._cdfuncionario;
			}
			set
			{
				this._cdfuncionario = value;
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

		/// <summary>
		/// Unlike the property, this returns the stored adjusted value without recomputing it,
		/// falling back to the inherited vlValor. Either result is rounded to two places.
		/// </summary>
		public decimal getVlValorAjustado()
		{
			if (this._vlValorAjustado != Decimal.MinValue)
				return Math.Round(this._vlValorAjustado, 2);
			else
				return Math.Round(this.vlValor, 2);
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReference(typeof(TORMETO.LawOffice.Messages.MPlanilhaHoras), "nrTipoTarefa")]
		public TORMETO.LawOffice.Messages.TipoDeTarefa nrTipoTarefa
		{
			get
			{
				return this._nrTipoTarefa;
			}
			set
			{
				this._nrTipoTarefa = value;
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public string nrTipoTarefaText
		{
			get
			{
				// Shows the task type through the display text registered for TipoDeTarefa, looked
				// up by the enum member's name.
				return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TORMETO.LawOffice.Messages.TipoDeTarefa), this.nrTipoTarefa.ToString());
			}
		}

		/// <summary>
		/// Returns at once on a null or empty array. For each entry whose description equals the
		/// activity text (including when the activity is null and falls back to the description),
		/// the description is first copied into the adjusted-activity field. The description is
		/// then cleared. The copy must come first: clearing first would lose the text, because the
		/// activity getter would then return null.
		/// </summary>
		public static void LimpaDescricaoEAtividadeRepetidas(params MMONFechamentoOnlineHonorario[] honorario)
		{
			if (honorario == null || honorario.Length == 0)
				return;

			for (int i = 0; i < honorario.Length; i++)
			{
				if (honorario[i]._dsDescricao == honorario[i].dsAtividadeHoraTrabalhadaAjustada)
					honorario[i]._dsAtividadeHoraTrabalhadaAjustada = honorario[i]._dsDescricao;

				honorario[i].dsDescricao = null;
			}
		}

		#endregion Public Properties

		#region PropertySpecified

		#region PropertySpecified NoAutoDataLayerFill

		/// <summary>
		/// XmlSerializer writes a member only when its matching XxxSpecified property returns true.
		/// Every such property here returns the inherited _performanceOff flag. Their setters
		/// ignore input, so deserialization cannot change the flag.
		/// </summary>
		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool dsNomeFuncionarioSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool inDebitavelSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool dsCategoriaFuncionarioSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool vlBaseSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// With the flag true, serializing the value runs its getter, which recomputes the value
		/// and stores it on the instance.
		/// </summary>
		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool vlValorAjustadoSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool dsDescricaoSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool nrQtdMinutosSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool dsPlanilhaMinutosAjustadoSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool nrPlanilhaMinutosAjustadoSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool vlBaseAjustadoSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool dsAtividadeHoraTrabalhadaAjustadaSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool cdfuncionarioSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool cdCategoriaFuncionarioSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Same rule for the task type. None of these Specified properties is filled by the data
		/// layer.
		/// </summary>
		[XmlIgnore()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
		public bool nrTipoTarefaSpecified
		{
			get
			{
				return _performanceOff;
			}
			set
			{
				// do nothing
			}
		}

		#endregion

		#endregion

	}

	#endregion MMONFechamentoOnlineHonorario  (Mensagem)
}
