/*
 * Adds no columns or behaviour: instances expose exactly the members of
 * MFATRevisaoFaturaHoraTrabalhada, under a separate serializable type name.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	[Serializable]
	public class MFATRevisaoFaturaBancoDeHoras : MFATRevisaoFaturaHoraTrabalhada
	{
        #region Column auto generated
        
        #endregion
    }
}
