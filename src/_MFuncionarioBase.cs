/*
 * Differs from MFuncionarioBase only in its DefaultTableName attribute, which lists TFuncionario1
 * after TFuncionario. It adds no members.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TFuncionario","TFuncionario1")]
	public class _MFuncionarioBase : MFuncionarioBase
	{
	}
}
