using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Only None has a Description. Ativa and Inativa show their own names.
    /// </summary>
    public enum SituacaoDaArea
    {
        /// <summary>Valor para indicar que não foi selecionado um item do Enum
        /// </summary>
        [Description("Não Definido")] None = int.MinValue,
        /// <summary>
        /// Value 1 means active.
        /// </summary>
        Ativa = 1,
        Inativa = 2
    }
}
