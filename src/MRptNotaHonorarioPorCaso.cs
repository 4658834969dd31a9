/*
 * Holds one case's row in a fee note report: the process code, title, folder, minutes and total
 * fee value. Two comparers sort rows, one by title alone and one by folder and then title. Both
 * cast their arguments directly and call CompareTo on the first argument's strings, so those
 * strings must not be null.
 */
using System;
using System.Collections;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Sorts rows in ascending order of title, using culture-aware String.CompareTo.
    /// </summary>
    public class SortByAsc_NotaHonorarioCasoTitulo : IComparer
    {
        public int Compare(object x, object y)
        {
            return ((MRptNotaHonorarioPorCaso)x).dsTitulo.CompareTo(((MRptNotaHonorarioPorCaso)y).dsTitulo);
        }
    }

    /// <summary>
    /// Folder is the primary key and title breaks ties. A row with folder "A" and title "Z" comes
    /// before one with folder "B" and title "A".
    /// </summary>
    public class SortByAsc_NotaHonorarioCasoPastaETitulo : IComparer
    {
        public int Compare(object x, object y)
        {
            int result = ((MRptNotaHonorarioPorCaso)x).dsPasta.CompareTo(((MRptNotaHonorarioPorCaso)y).dsPasta);

            if (result == 0)
            {
                return ((MRptNotaHonorarioPorCaso)x).dsTitulo.CompareTo(((MRptNotaHonorarioPorCaso)y).dsTitulo);
            }

            return result;
        }
    }

    [Serializable]
	public class MRptNotaHonorarioPorCaso : IMessage
	{
        /// <summary>
        /// Starts at int.MinValue rather than 0 until a process code is assigned.
        /// </summary>
        private int _cdProcesso = int.MinValue;
		public int cdProcesso
		{
			get ///<summary cacheProperty="cdProcesso">
				///</summary>
			{
				return _cdProcesso;
			}
			set 
			{
				_cdProcesso = value;
			}
		}

		private string _dsTitulo;
		public string dsTitulo
		{
			get ///<summary cacheProperty="dsTitulo">
				///</summary>
			{
				return _dsTitulo;
			}
			set 
			{
				_dsTitulo = value;
			}
		}

		private string _dsPasta;
		public string dsPasta
		{
			get ///<summary cacheProperty="dsPasta">
				///</summary>
			{
				return _dsPasta;
			}
			set 
			{
				_dsPasta = value;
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
