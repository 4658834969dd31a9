using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// MAIS INFORMAÇÕES: CONSULTAR A MESSAGE QUE FOI EXTENDIDA 
    /// </summary>
    [Serializable]
    public class MFATFaturamentoCancelarNota : MFATFaturamentoExcluirNota
    {
    }
}
