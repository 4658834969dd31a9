/*
 * Sets whether a series of entries is approved per occurrence or automatically.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    public enum AprovacaoSerieLancamentos
    {
        None=Int32.MinValue,
        AprovacaoDeCadaOcorrencia=1,
        AprovacaoAutomatica=2
    }
}
