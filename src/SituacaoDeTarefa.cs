using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Task states. Only None carries a Description.
    /// </summary>
    public enum SituacaoDeTarefa
    {
        /// <summary>Valor para indicar que não foi selecionado um item do Enum
        /// </summary>
        [Description("Nenhum")] None = int.MinValue,
        /// <summary>
        /// Value 1 means still to be done.
        /// </summary>
        ACumprir = 1,
        Cumprida = 2,
        Recusada = 3
    }
}
