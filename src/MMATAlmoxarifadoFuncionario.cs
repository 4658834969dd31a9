/*
 * Maps TMATAlmoxarifadoFuncionario, linking an almoxarifado code to an employee code under its own
 * identity key. All three ints start at Int32.MinValue. MMATAlmoxarifado exposes an array of this
 * type in its Funcionarios property.
 */
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	using TORMETO.Framework;
	using System;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
	using TORMETO.Framework.Data.AutoDataLayer;
	
	/// <summary> 
	/// Implementa a mensagem MMATAlmoxarifadoFuncionario
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TMATAlmoxarifadoFuncionario
	/// </remarks>
	///
	[Serializable()]
	[DefaultTableName("TMATAlmoxarifadoFuncionario")]
    [XmlInclude(typeof(MMATAlmoxarifadoFuncionario))]
	public class MMATAlmoxarifadoFuncionario : IMessage
	{
		private int _cdAlmoxarifadoFilialFuncionario=Int32.MinValue;
		private int _cdAlmoxarifado=Int32.MinValue;
		private int _cdFuncionario=Int32.MinValue;

		[PrimaryKey()]
		[Identity()]
		public int cdAlmoxarifadoFilialFuncionario
		{
			get{return _cdAlmoxarifadoFilialFuncionario;}
			set{_cdAlmoxarifadoFilialFuncionario = value;}
		}	

		/// <summary>
		/// cdAlmoxarifado matches MMATAlmoxarifado.cdAlmoxarifado by name only, and no Join
		/// attribute is declared here.
		/// </summary>
		public int cdAlmoxarifado
		{
			get{return _cdAlmoxarifado;}
			set{_cdAlmoxarifado = value;}
		}	

		public int cdFuncionario
		{
			get{return _cdFuncionario;}
			set{_cdFuncionario = value;}
		}	
	}
}
