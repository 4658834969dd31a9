/*
 * Holds search criteria for process queries, tagged with the table name TProcesso. The criteria
 * are free-text strings, single integer codes and the integer arrays nrNPasta, cdNArea and nrNTipo
 * for several values at once, plus a flag for confidential cases. The class only stores values and
 * does no validation. A consumer must therefore handle null strings, null arrays and the
 * Int32.MinValue integer defaults itself.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TProcesso")]
	public class MConsultaProcessoFiltro : IMessage
	{
		#region Fields
		protected string _nrInterno;
		protected string _dsNumeroExterno;
		protected string _dsTitulo;
		protected string _dsRito;
		protected string _dsTitulo2;
		protected string _dsValorDadoComplementar;
		/// <summary>
		/// Starts at Int32.MinValue rather than 0, so an unassigned number can be told apart from a
		/// real zero; _cdParamDadoComplementar and _nrSituacao follow the same rule.
		/// </summary>
		protected int _nrPasta = Int32.MinValue;
		/// <summary>
		/// Array fields stay null until assigned, and a consumer sees null and an empty array as
		/// different values.
		/// </summary>
		protected int[] _nrNPasta;
		protected int[] _cdNArea;
		protected int _cdParamDadoComplementar = Int32.MinValue;
		protected int _nrSituacao = Int32.MinValue;
		protected int[] _nrNTipo;
		protected string _dsParte;
		/// <summary>
		/// Defaults to false when never assigned.
		/// </summary>
		protected bool _exibeCasoConfidencial;

		#endregion

		#region Properties

		public string nrInterno
		{
			get
			{
				return _nrInterno;
			}
			set
			{
				_nrInterno = value;
			}
		}

		public string dsNumeroExterno
		{
			get
			{
				return _dsNumeroExterno;
			}
			set
			{
				_dsNumeroExterno = value;
			}
		}

		public string dsTitulo
		{
			get
			{
				return _dsTitulo;
			}
			set
			{
				_dsTitulo = value;
			}
		}

		public string dsTitulo2
		{
			get
			{
				return _dsTitulo2;
			}
			set
			{
				_dsTitulo2 = value;
			}
		}

		public string dsParte
		{
			get
			{
				return _dsParte;
			}
			set
			{
				_dsParte = value;
			}
		}

		public string dsRito
		{
			get
			{
				return _dsRito;
			}
			set
			{
				_dsRito = value;
			}
		}

		public int nrPasta
		{
			get
			{
				return _nrPasta;
			}
			set
			{
				_nrPasta = value;
			}
		}

		/// <summary>
		/// The getter hands back the stored array reference itself, so a caller that changes its
		/// elements changes this filter too; the same holds for cdNArea and nrNTipo.
		/// </summary>
		public int[] nrNPasta
		{
			get
			{
				return _nrNPasta;
			}
			set
			{
				_nrNPasta = value;
			}
		}

		public int[] cdNArea
		{
			get
			{
				return _cdNArea;
			}
			set
			{
				_cdNArea = value;
			}
		}

		public int nrSituacao
		{
			get
			{
				return _nrSituacao;
			}
			set
			{
				_nrSituacao = value;
			}
		}

		public int[] nrNTipo
		{
			get
			{
				return _nrNTipo;
			}
			set
			{
				_nrNTipo = value;
			}
		}

		public int cdParamDadoComplementar
		{
			get
			{
				return _cdParamDadoComplementar;
			}
			set
			{
				_cdParamDadoComplementar = value;
			}
		}

		public string dsValorDadoComplementar
		{
			get
			{
				return _dsValorDadoComplementar;
			}
			set
			{
				_dsValorDadoComplementar = value;
			}
		}

		public bool exibeCasoConfidencial
		{
			get
			{
				return _exibeCasoConfidencial;
			}
			set
			{
				_exibeCasoConfidencial = value;
			}
		}

		#endregion

	}
}
