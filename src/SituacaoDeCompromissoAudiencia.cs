using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Values 1 to 3 match SituacaoDoItemAgenda.
    /// </summary>
    public enum SituacaoDeCompromissoAudiencia
    {
        /// <summary>Valor para indicar que não foi selecionado um item do Enum
        /// </summary>
        [Description("Não Definido")] None = int.MinValue,
        /// <summary>
        /// Displayed as "Em Aberto".
        /// </summary>
        [Description("Em Aberto")] EmAberto = 1,
        Agendada = 2,
        Realizada = 3
    }
}
