/*
 * Extends the closing-entry message on the same table with an employee category, a minute count
 * and the category's hourly rate and currency. The time sheet and the category are joined with
 * left joins. The fees are not stored: they are derived from the rate and the minutes each time
 * they are read.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Class MMONAtualizadorHorasLancadas
	/// Eventos da classe MMONAtualizadorHorasLancadas
	/// </summary>
	[Serializable()]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONFechamentoOnline), "cdPlanilhaHoras", Framework.Data.JoinType.Left, typeof(MPlanilhaHoras), "cdPlanilhaHoras")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MMONFechamentoOnline), "cdCategoriaFuncionario", Framework.Data.JoinType.Left, typeof(MCategoria), "cdCategoria")]
	[DefaultTableName( "TMONFechamentoOnline" )]
	public class MMONAtualizadorHorasLancadas : MMONAtualizadorEvento
	{
		#region => Fields

		/// <summary>
		/// These fields also start at MinValue, so they hold that value when no row is supplied for
		/// them.
		/// </summary>
		private int _cdCategoriaFuncionario = Int32.MinValue;

		private int _nrQtdMinutos = Int32.MinValue;
		
		private decimal _vlHoraPorTrabalhada = Decimal.MinValue;

		private Moeda _nrMoedaDaCategoria = Moeda.Real;
		#endregion Fields

		#region => Public Properties

		public int cdCategoriaFuncionario
		{
			get { return _cdCategoriaFuncionario; }
			set { _cdCategoriaFuncionario = value; }
		}

		/// <summary>
		/// This value is computed only, so it has no setter and is excluded from data-layer
		/// filling.
		/// </summary>
		[NoAutoDataLayerFill()]
		public Decimal vlHonorarios
		{
			get
			{
				// The hourly rate is converted to a per-minute rate and multiplied by the minutes.
				// For example, 120 / 60 * 90 = 180.
				return this._vlHoraPorTrabalhada / (Decimal)60 * (Decimal)this._nrQtdMinutos;
			}
		}

		[DataReference(typeof(MCategoria), "vlHoraTrabalhada")]
		public Decimal vlHoraPorTrabalhada
		{
			get { return _vlHoraPorTrabalhada; }
			set { _vlHoraPorTrabalhada = value; }
		}

		[DataReference(typeof(MCategoria), "nrMoeda")]
		public Moeda nrMoedaDaCategoria
		{
			get { return _nrMoedaDaCategoria; }
			set { _nrMoedaDaCategoria = value; }
		}

		[DataReference(typeof(MPlanilhaHoras))]
		public int nrQtdMinutos
		{
			get { return _nrQtdMinutos; }
			set { _nrQtdMinutos = value; }
		}
		#endregion Public Properties

	}
}
