/*
 * Maps a TWRDAcesso row that pairs a template code with an employee code. Both codes start at
 * int.MinValue to mean "not set".
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
	[Serializable]
	[XmlInclude(typeof(MWRDAcesso))]
	[DefaultTableName("TWRDAcesso")]
	public class MWRDAcesso : TORMETO.Framework.IMessage
	{
		public int cdTemplate
		{
			get { return _cdTemplate; }
			set { _cdTemplate = value; }
		}

		public int cdFuncionario
		{
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}
		private int _cdTemplate = int.MinValue;
		private int _cdFuncionario = int.MinValue;

		public MWRDAcesso()
		{
		}

	}
}
