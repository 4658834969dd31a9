/*
 * Gathers what a client expense report needs: client, office, invoice, expenses per process and
 * the client's own expenses. It also gives a sequence number formatted with the current year.
 * TodasDespesas merges both expense sources into one array ordered by launch date.
 */
using System;
using System.Collections;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Summary description for MRptRelatorioDespesasHonorarios.
	/// </summary>
	[Serializable]
	public class MRptRelatorioDespesasHonorarios
	{
		private MCliente _Cliente;
		private MEscritorio _Escritorio;
		private MDespesa[] _DespesasDoCliente;
		private MFatura _Fatura;
		private MProcessoDespesas[] _ProcessosComDespesas;
		private int _nrSequencialDaNotaDeDespesas = Int32.MinValue;
		private MProcessoDetalhe[] _ProcessosDetalhe;

		public string nrSequencialDaNotaDeDespesasFormatado
		{
			get
			{
				return nrSequencialDaNotaDeDespesas.ToString().PadLeft(10, '0') + "/" + System.DateTime.Now.ToString("yy");
			}
		}

		public int nrSequencialDaNotaDeDespesas
		{
			get
			{
				return _nrSequencialDaNotaDeDespesas;
			}
			set
			{
				_nrSequencialDaNotaDeDespesas = value;
			}
		}

		public MProcessoDetalhe[] ProcessosDetalhe
		{
			get
			{
				return _ProcessosDetalhe;
			}
			set
			{
				_ProcessosDetalhe = value;
			}
		}

		public MProcessoDespesas[] ProcessosComDespesas
		{
			get
			{
				return _ProcessosComDespesas;
			}
			set
			{
				_ProcessosComDespesas = value;
			}
		}

		public MCliente Cliente
		{
			get
			{
				return _Cliente;
			}
			set
			{
				_Cliente = value;
			}
		}

		public MEscritorio Escritorio
		{
			get
			{
				return _Escritorio;
			}
			set
			{
				_Escritorio = value;
			}
		}

		public MDespesa[] DespesasDoCliente
		{
			get
			{
				return _DespesasDoCliente;
			}
			set
			{
				_DespesasDoCliente = value;
			}
		}

		public MFatura Fatura
		{
			get
			{
				return _Fatura;
			}
			set
			{
				_Fatura = value;
			}
		}

		public MDespesa[] TodasDespesas
		{
			get
			{
				ArrayList arTodasDespesas = new ArrayList();
				// Builds a new array on every read. ProcessosComDespesas, each process's Despesas
				// and DespesasDoCliente must all be non-null, because foreach over a null array
				// throws NullReferenceException and ArrayList.AddRange(null) throws
				// ArgumentNullException.
				foreach(MProcessoDespesas processo in ProcessosComDespesas)
				{
					arTodasDespesas.AddRange(processo.Despesas);
				}

				arTodasDespesas.AddRange(DespesasDoCliente);	
				// ArrayList.Sort is not stable, so expenses with the same dtLancamento may come
				// out in any relative order.
				arTodasDespesas.Sort(new SortAscBy_Data());
				
				return(MDespesa[]) arTodasDespesas.ToArray(typeof(MDespesa));
			}
		}

		/// <summary>
		/// Classe responsável por Ordenar as Despesas por Data
		/// </summary>
		public class SortAscBy_Data : IComparer
		{
			/// <summary>
			/// Casts to MDespesa, so only expense objects may be compared.
			/// </summary>
			public int Compare(Object x, Object y)
			{
				return ((MDespesa)x).dtLancamento.CompareTo(((MDespesa)y).dtLancamento);
			}

		}

	}
}
