/*
 * Holds one employee's row in a fee note report: the name, the number of minutes, and the total
 * fee value. A comparer sorts rows in ascending order of employee name.
 */
using System;
using System.Collections;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    public class SortByAsc_NotaHonorarioFuncionarioNomeFuncionario : IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            // Both arguments are cast directly, so they must be MRptNotaHonorarioFuncionario
            // instances. The first one must have a non-null name. The comparison uses
            // String.CompareTo, which follows the current culture.
            return ((MRptNotaHonorarioFuncionario)x).dsNomeFuncionario.CompareTo(((MRptNotaHonorarioFuncionario)y).dsNomeFuncionario);
        }

        #endregion
    }

    [Serializable]
	public class MRptNotaHonorarioFuncionario : IMessage
	{
        private string _dsNomeFuncionario;
		public string dsNomeFuncionario
		{
			get ///<summary cacheProperty="dsNomeFuncionario">
				///</summary>
			{
				return _dsNomeFuncionario;
			}
			set 
			{
				_dsNomeFuncionario = value;
			}
		}

		private int _nrQuantidadeMinutos;
		public int nrQuantidadeMinutos
		{
			get ///<summary cacheProperty="nrQuantidadeMinutos">
				///</summary>
			{
				return _nrQuantidadeMinutos;
			}
			set 
			{
				_nrQuantidadeMinutos = value;
			}
		}

        /// <summary>
        /// Starts at zero, so a row whose total is never assigned contributes nothing.
        /// </summary>
        private decimal _vlValorTotalHonorarios = (decimal)0.0;
        public decimal vlValorTotalHonorarios
        {
            get ///<summary cacheProperty="vlValorTotalHonorarios">
            ///</summary>
            {
                return _vlValorTotalHonorarios;
            }
            set
            {
                _vlValorTotalHonorarios = value;
            }
        }
	}
}
