/*
 * Extends a parameter set with three display names, the tarifador type description, the category
 * name and the employee name, each read from a type that the class attributes join to.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// The employee key joins with JoinType.OUTER, while tarifador type and category use INNER;
	/// cdFuncionario starts at int.MinValue in the base class.
	/// </summary>
	[Serializable]
	[Join(typeof(MTarifacaoParametroSimples), "cdTipoTarifador", JoinType.INNER, typeof(MSISTipoTarifador), "cdTipoTarifador")]
	[Join(typeof(MTarifacaoParametroSimples), "cdFuncionario", JoinType.OUTER, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
	[JoinAttribute(typeof(MTarifacaoParametroSimples), "cdCategoriaLancamento", JoinType.INNER, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
	public class MTarifacaoParametroSimples : MTarifacaoParametro
	{

		#region Membros Private
		private string _dsTipoTarifador;
		private string _dsNomeCategoria;
		private string _dsFuncionario;
		#endregion

		#region Membros Public
		#region Atributos Persistíveis

		[DataReferenceAttribute(typeof(MSISTipoTarifador), "dsTipoTarifador")]
		public string dsTipoTarifador
		{
			get { return _dsTipoTarifador; }
			set { _dsTipoTarifador = value; }
		}
		
		[DataReferenceAttribute(typeof(MMONCategoriaLancamento), "dsNome")]
		public string dsNomeCategoria
		{
			get { return _dsNomeCategoria; }
			set { _dsNomeCategoria = value; }
		}
		
		[DataReferenceAttribute(typeof(MFuncionario), "dsNome")]
		public string dsFuncionario
		{
			get { return _dsFuncionario; }
			set { _dsFuncionario = value; }
		}
		#endregion
		#endregion
	}
}
