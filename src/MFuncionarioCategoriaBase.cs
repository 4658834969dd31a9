/*
 * Declares the columns of TADMFuncionarioCategoria, pairing an employee code and a category code
 * with a start date and an entry date. XmlInclude names the derived MFuncionarioCategoria, so
 * XmlSerializer accepts that type where this base type is declared.
 */
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	using TORMETO.Framework;
	using System;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
	using TORMETO.Framework.Data.AutoDataLayer;
	
	/// <summary> 
	/// Implementa a mensagem MFuncionarioCategoria
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TADMFuncionarioCategoria
	/// </remarks>
	[Serializable]
    [DefaultTableName("TADMFuncionarioCategoria")]
	[XmlInclude(typeof(MFuncionarioCategoria))]
	
	public partial class MFuncionarioCategoriaBase : IMessage
	{
		private int _cdFuncionarioCategoria=Int32.MinValue;
		private int _cdFuncionarioTransacao=Int32.MinValue;
		private int _cdFuncionario=Int32.MinValue;
		private int _cdCategoria=Int32.MinValue;
		private DateTime _dtInicio=DateTime.MinValue;
		private DateTime _dtLancamento=DateTime.MinValue;

		/// <summary>
		/// cdFuncionarioCategoria is the primary key and identity column, and like the other codes
		/// it starts at Int32.MinValue.
		/// </summary>
		[PrimaryKey()]
        [Identity()]
        public int cdFuncionarioCategoria
		{
			get{return _cdFuncionarioCategoria;}
			set{_cdFuncionarioCategoria = value;}
		}	

		public int cdFuncionarioTransacao
		{
			get{return _cdFuncionarioTransacao;}
			set{_cdFuncionarioTransacao = value;}
		}	

		public int cdFuncionario
		{
			get{return _cdFuncionario;}
			set{_cdFuncionario = value;}
		}	

		public int cdCategoria
		{
			get{return _cdCategoria;}
			set{_cdCategoria = value;}
		}	

		/// <summary>
		/// The class has a start date but no end-date field.
		/// </summary>
		public DateTime dtInicio
		{
			get{return _dtInicio;}
			set{_dtInicio = value;}
		}	

        public DateTime dtLancamento
        {
            get { return _dtLancamento; }
            set { _dtLancamento = value; }
        }	
	}
}
