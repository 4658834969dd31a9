using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Description gives the display text. Members without one show their own name.
    /// </summary>
    public enum Moeda
    {
        /// <summary>Valor para indicar que não foi selecionado um item do Enum
        /// </summary>
        [Description("Não Definido")] None = int.MinValue,
        /// <summary>
        /// Real, DolarAmericano and Euro use 1, 2 and 3 in all three currency enums. Keep them
        /// aligned.
        /// </summary>
        Real = 1,
        [Description("Dolar Americano")] DolarAmericano = 2,
        Euro = 3,
    }
}
