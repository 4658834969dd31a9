using System;

namespace TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed
{
    /// <summary>
    /// Settings of one document type of a company, as the gateway lists them; no member is read.
    /// </summary>
    public class CFESATTS
    {
    }
}
