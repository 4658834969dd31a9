/*
 * Adds to MFuncionarioBase an auto-property array of MAreaFuncionario entries, marked
 * NoAutoDataLayerFill and null until assigned.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MFuncionarioComArea : MFuncionarioBase
	{
        [NoAutoDataLayerFill]
        public MAreaFuncionario[] mAreaFuncionario { get; set; }
	}
}
