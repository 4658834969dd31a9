/*
 * Adds the installment's tax rows to the base installment message; the XmlInclude on the base
 * class lets XML serialization of base-typed values carry this type.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// Message Class for TFATFaturamentoParcelas
	/// </summary>
	[Serializable]
	public class MFATFaturamentoParcelas : MFATFaturamentoParcelasBase
	{
		public MFATFaturamentoParcelasImpostosBase[] Impostos { get; set; }

		public MFATFaturamentoParcelas()
        {
        }

	}
}
