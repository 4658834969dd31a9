/*
 * Declares the columns of TADMFuncionarioPermissaoLcto, linking a permission code to an
 * authorising employee, a favoured employee and a transacting employee over a start and end date.
 * The int fields start at Int32.MinValue and the dates at DateTime.MinValue. The auto-properties
 * dtLancamento and inAtivo have no initializer, so they start at DateTime.MinValue and false.
 * XmlInclude here names the class itself.
 */
using System.Xml.Serialization;
namespace TORMETO.LawOffice.Messages{
	using TORMETO.Framework;
	using System;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


	/// <summary> 
	/// Implementa a mensagem MADMFuncionarioPermissaoLctoBase
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TADMFuncionarioPermissaoLcto
	/// </remarks>
	[Serializable]
	[DefaultTableName("TADMFuncionarioPermissaoLcto")]
	[XmlInclude(typeof(MADMFuncionarioPermissaoLctoBase))]
	public partial class MADMFuncionarioPermissaoLctoBase : IMessage
	{
		private int _cdFuncionarioAutorizante=Int32.MinValue;
		private int _cdFuncionarioFavorecido=Int32.MinValue;
		private int _cdFuncionarioTransacao=Int32.MinValue;
		private int _cdPermissaoLcto=Int32.MinValue;
		private DateTime _dtInicio=DateTime.MinValue;
		private DateTime _dtFim=DateTime.MinValue;

		/// <summary>
		/// Unlike the other codes, this key is an auto-property with no initializer, so it starts
		/// at 0 rather than Int32.MinValue.
		/// </summary>
		[PrimaryKey()]
		[Identity()]
		public int cdFuncionarioPermissaoLcto{ get; set; }

		public int cdFuncionarioFavorecido
		{
			get{return _cdFuncionarioFavorecido;}
			set{_cdFuncionarioFavorecido = value;}
		}

		public int cdFuncionarioAutorizante
		{
			get{return _cdFuncionarioAutorizante;}
			set{_cdFuncionarioAutorizante = value;}
		}

		public int cdFuncionarioTransacao
		{
			get{return _cdFuncionarioTransacao;}
			set{_cdFuncionarioTransacao = value;}
		}

		public int cdPermissaoLcto
		{
			get{return _cdPermissaoLcto;}
			set{_cdPermissaoLcto = value;}
		}

		/// <summary>
		/// dtInicio and dtFim are stored exactly as given, and nothing here checks that the start
		/// date comes before the end date.
		/// </summary>
		public DateTime dtInicio
		{
			get{return _dtInicio;}
			set{_dtInicio = value;}
		}

		public DateTime dtFim
		{
			get{return _dtFim;}
			set{_dtFim = value;}
		}

		public DateTime dtLancamento { get; set; }

		public bool inAtivo { get; set; }
	}
}
