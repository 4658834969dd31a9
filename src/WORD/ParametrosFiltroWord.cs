/*
 * Models the values of a Word filter. TipoValorFiltroWord holds a single comparison value, a start
 * and end for range searches, a list of values and the search kind. ParametrosFiltroWord pairs
 * each Campo with one such value in a list.
 */
using TORMETO.LawOffice.Messages.Attributes;
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages.WORD
{
	public class TipoValorFiltroWord
	{
		#region Propriedades
		
		/// <summary>
		/// Valor usado na comparação
		/// </summary>
		private object _valorDeComparacao;

		public object ValorDeComparacao
		{
			get { return _valorDeComparacao; }
			set { _valorDeComparacao = value; }
		}

		/// <summary>
		/// Start value of a range search, paired with ValorFim.
		/// </summary>
		private object _valorInicio;
		public object ValorInicio
		{
			get { return _valorInicio; }
			set { _valorInicio = value; }
		}
		/// <summary>
		/// Valor final para uma busca Entre
		/// </summary>
		private object _valorFim;
		public object ValorFim
		{
			get { return _valorFim; }
			set { _valorFim = value; }
		}
		
		private List<object> _conjuntoDeValoresDeComparacao;

		public List<object> ConjuntoDeValoresDeComparacao
		{
			get { return _conjuntoDeValoresDeComparacao; }
			set { _conjuntoDeValoresDeComparacao = value; }
		}
		
		private FilterMethodExtended _tipoDeBusca;

		public FilterMethodExtended TipoDeBusca
		{
			get { return _tipoDeBusca; }
			set { _tipoDeBusca = value; }
		}
		#endregion
		/// <summary>
		/// The list of comparison values is not a parameter, so it stays null until assigned
		/// through ConjuntoDeValoresDeComparacao.
		/// </summary>
		public TipoValorFiltroWord(object comparacao, object inicio, object fim, FilterMethodExtended tipoDeBusca)
		{
			_valorDeComparacao = comparacao;
			_valorFim = fim;
			_valorInicio = inicio;
			_tipoDeBusca = tipoDeBusca;
		}

		public TipoValorFiltroWord() { }
	}

	public class ParametrosFiltroWord
	{
		private List<MyPairKeyValue<Campo, TipoValorFiltroWord>> _parametros;

		public List<MyPairKeyValue<Campo, TipoValorFiltroWord>> Parametros
		{
			get { return _parametros; }
			set { _parametros = value; }
		}

		/// <summary>
		/// Stores the given list reference, so entries added to it later are seen through
		/// Parametros.
		/// </summary>
		public ParametrosFiltroWord(List<MyPairKeyValue<Campo, TipoValorFiltroWord>> param)
		{
			_parametros = param;
		}

		public ParametrosFiltroWord() { }
	}
}
