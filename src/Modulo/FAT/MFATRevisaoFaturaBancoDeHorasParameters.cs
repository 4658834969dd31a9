/*
 * Introduces no parameters of its own, reusing every member of
 * MFATRevisaoFaturaHoraTrabalhadaParameters unchanged under another serializable type.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [Serializable]
    public class MFATRevisaoFaturaBancoDeHorasParameters : MFATRevisaoFaturaHoraTrabalhadaParameters
    {
        #region IMessage Members

        #endregion
    }
}
