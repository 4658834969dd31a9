/*
 * Row of table TFuncionario with an identity primary key and a name. MConsultaProcessosAndamento
 * joins its cdAutor to cdFuncionario to read dsNome from here.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TFuncionario")]
	public class MConsultaProcessosFuncionario : IMessage
	{
		#region Fields
		/// <summary>
		/// Starts at Int32.MinValue until assigned.
		/// </summary>
		protected int _cdFuncionario = Int32.MinValue;
		protected string _dsNome;

		#endregion

		#region Properties

		[PrimaryKey()]
		[Identity()]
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

		public string dsNome
		{
			get
			{
				return _dsNome;
			}
			set
			{
				_dsNome = value;
			}
		}
		#endregion

	}
}
