/*
 * Bundles parameters: an employee code and a types value, both at Int32.MinValue when unset, an
 * array of dates, a FiltroAgenda value and an array of filter ids, the two arrays staying null
 * until assigned.
 */
using System;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	public class MCompromissoRelatorioParametros
	{
		int _cdFuncionario = Int32.MinValue;
		DateTime[] _dtIntervalos;
		int _tiposParaImpressao = Int32.MinValue;
		private FiltroAgenda _filtroAgenda;
		private int[] _idsFiltros;

		public int cdFuncionario
		{
			get
			{
				return _cdFuncionario;
			}
			set
			{
				_cdFuncionario = value;
			}
		}

		public DateTime[] dtIntervalos
		{
			get
			{
				return _dtIntervalos;
			}
			set
			{
				_dtIntervalos = value;
			}
		}

		public int TiposParaImpressao
		{
			get
			{
				return _tiposParaImpressao;
			}
			set
			{
				_tiposParaImpressao = value;
			}
		}

		public FiltroAgenda Filtro
		{
			get { return _filtroAgenda; }
			set { _filtroAgenda = value; }
		}

		public int[] IdsFiltros
		{
			get { return _idsFiltros; }
			set { _idsFiltros = value; }
		}
	}
}
