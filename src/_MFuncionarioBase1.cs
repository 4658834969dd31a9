/*
 * Same as _MFuncionarioBase except that its DefaultTableName attribute lists TFuncionario2 after
 * TFuncionario. It adds no members.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
    [DefaultTableName("TFuncionario","TFuncionario2")]
	public class _MFuncionarioBase1 : MFuncionarioBase
	{
	}
}
