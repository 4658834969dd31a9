/*
 * Adds to MFuncionarioSimplesBase the dsConta column of MContaDeAcesso as dsContaDeAcesso, reached
 * by an inner join on cdFuncionario. The join attribute names MFuncionarioBase as its left type,
 * and XmlInclude registers that subclass for XmlSerializer.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[Join(typeof(MFuncionarioBase), "cdFuncionario", JoinType.InnerJoin, typeof(MContaDeAcesso), "cdFuncionario")]
    [XmlInclude(typeof(MFuncionarioBase))]
	public class MFuncionarioSimples : MFuncionarioSimplesBase
	{
		private string _dsContaDeAcesso;

		[DataReference(typeof(MContaDeAcesso), "dsConta")]
		public string dsContaDeAcesso
		{
            get{ return this._dsContaDeAcesso; }
			set{ this._dsContaDeAcesso = value; }
		}
	}
}
