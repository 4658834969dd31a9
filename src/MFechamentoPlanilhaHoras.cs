/*
 * Holds one hours-sheet closing record as a plain message whose properties mirror the columns of
 * TFechamentoPlanilhaHoras, plus values that are not filled from the table. Most properties only
 * store and return their backing field. The two exceptions are nrMoedaText, which derives display
 * text from the currency on every read, and _hasRegistroFechamentoPlanilhaHorass, which reports
 * whether the attached entry array has anything in it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TFechamentoPlanilhaHoras")]
	public class MFechamentoPlanilhaHoras : IMessage
	{
		/// <summary>
		/// Until assigned, numeric fields hold PrimitiveMinValues and dates hold DateTime.MinValue
		/// rather than zero, so code testing for a value never set has to compare with these.
		/// </summary>
		private int _cdFechamentoPlanilhaHoras = PrimitiveMinValues.Int;
		private int _cdEscritorio = PrimitiveMinValues.Int;
		private DateTime _dtApuracao = DateTime.MinValue;
		private DateTime _dtMesAnoBase = DateTime.MinValue;
		private decimal _vlValorTotal = PrimitiveMinValues.Decimal;
		/// <summary>
		/// Unlike the other fields, the currency starts at Moeda.Real, so a new record reads as
		/// Real until told otherwise.
		/// </summary>
		private Moeda _nrMoeda = Moeda.Real;
		private int _nrQtdFuncionarios = PrimitiveMinValues.Int;
		private int _cdGrupoFechamentoPlanilhaHoras = PrimitiveMinValues.Int;

		/// <summary>
		/// No initializer, so a new record starts with this flag false.
		/// </summary>
		private bool _flNovoFechamento;

		/// <summary>
		/// Carries both PrimaryKey and Identity, unlike the plain column properties below.
		/// </summary>
		[PrimaryKey(), Identity()]
		public int cdFechamentoPlanilhaHoras
		{
			get
			{
				return _cdFechamentoPlanilhaHoras;
			}
			set
			{
				_cdFechamentoPlanilhaHoras = value;
			}
		}

		public int cdEscritorio
		{
			get
			{
				return _cdEscritorio;
			}
			set
			{
				_cdEscritorio = value;
			}
		}

		public DateTime dtApuracao
		{
			get
			{
				return _dtApuracao;
			}
			set
			{
				_dtApuracao = value;
			}
		}

		public DateTime dtMesAnoBase
		{
			get
			{
				return _dtMesAnoBase;
			}
			set
			{
				_dtMesAnoBase = value;
			}
		}

		public decimal vlValorTotal
		{
			get
			{
				return _vlValorTotal;
			}
			set
			{
				_vlValorTotal = value;
			}
		}

		public Moeda nrMoeda
		{
			get
			{
				return _nrMoeda;
			}
			set
			{
				_nrMoeda = value;
			}
		}

		/// <summary>
		/// Has no setter and keeps no field of its own: each read passes the enum type and the
		/// current member name of _nrMoeda to BindListObject.Translate, so it always follows
		/// nrMoeda.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string nrMoedaText
		{
			get
			{
				return BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString());
			}
		}

		public int nrQtdFuncionarios
		{
			get
			{
				return _nrQtdFuncionarios;
			}
			set
			{
				_nrQtdFuncionarios = value;
			}
		}

		public int cdGrupoFechamentoPlanilhaHoras
		{
			get
			{
				return _cdGrupoFechamentoPlanilhaHoras;
			}
			set
			{
				_cdGrupoFechamentoPlanilhaHoras = value;
			}
		}

		public bool flNovoFechamento
		{
			get
			{
				return _flNovoFechamento;
			}
			set
			{
				_flNovoFechamento = value;
			}
		}

		[NoAutoDataLayerFill()]
		public MRegistroFechamentoPlanilhaHoras[] RegistroFechamentoPlanilhaHorass { get; set; }

		/// <summary>
		/// True only when the array is non-null and has at least one element, so null and empty
		/// both give false and callers need no separate null check.
		/// </summary>
		public bool _hasRegistroFechamentoPlanilhaHorass
		{
			get
			{
				return (RegistroFechamentoPlanilhaHorass != null) && (RegistroFechamentoPlanilhaHorass.Length != 0);
			}
		}

	}
}
