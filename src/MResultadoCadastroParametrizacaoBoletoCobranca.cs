/*
 * Carries an outcome as two flag-and-text pairs: hasErro with dsDescricaoErro, and hasAlerta with
 * dsDescricaoAlertar; all start false or null.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MResultadoCadastroParametrizacaoBoletoCobranca : TORMETO.Framework.IMessage
    {
        #region Public Properties
        public bool hasErro { get; set; }
        public string dsDescricaoErro { get; set; }
        public bool hasAlerta { get; set; }
        public string dsDescricaoAlertar { get; set; }

        #endregion
    }
}
