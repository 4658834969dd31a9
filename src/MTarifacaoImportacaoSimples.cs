/*
 * Extends the import record with the employee's name and the parameter set's description, each
 * named by a DataReference on a type the class joins to.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[Join(typeof(MTarifacaoImportacaoSimples), "cdFuncionario", JoinType.INNER, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
	[Join(typeof(MTarifacaoImportacaoSimples), "cdTarifacaoParametro", JoinType.INNER, typeof(MTarifacaoParametro), "cdTarifacaoParametro")]
	public class MTarifacaoImportacaoSimples : MTarifacaoImportacao
	{

		#region Membros Private
		private string _dsFuncionario;
		private string _dsDescricao;
		#endregion

		#region Membros Public
		#region Atributos Persistíveis

		[DataReferenceAttribute(typeof(MFuncionarioSimplesBase), "dsNome")]
		public String dsFuncionario
		{
			get { return _dsFuncionario; }
			set { _dsFuncionario = value; }
		}
		
		/// <summary>
		/// MTarifacaoParametroSimples adds no dsDescricao of its own, so the column named here is
		/// the one declared on MTarifacaoParametro.
		/// </summary>
		[DataReferenceAttribute(typeof(MTarifacaoParametroSimples), "dsDescricao")]
		public String dsDescricao
		{
			get { return _dsDescricao; }
			set { _dsDescricao = value; }
		}
		#endregion

		#endregion
	}
}
