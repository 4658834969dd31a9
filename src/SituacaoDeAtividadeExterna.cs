using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Same numbers as SituacaoDeCompromissoAudiencia and the first three of SituacaoDoItemAgenda.
    /// </summary>
    public enum SituacaoDeAtividadeExterna
    {
        /// <summary>Valor para indicar que não foi selecionado um item do Enum
        /// </summary>
        [Description("Não Definido")] None = int.MinValue,
        /// <summary>
        /// Displayed as "Em Aberto". The other states show their own names.
        /// </summary>
        [Description("Em Aberto")] EmAberto = 1,
        Agendada = 2,
        Realizada = 3
    }
}
