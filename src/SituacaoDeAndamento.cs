using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Same numbers as SituacaoDeAndamentoPublicacao. Only this one carries display text.
    /// </summary>
    public enum SituacaoDeAndamento
    {
        /// <summary>Valor para indicar que não foi selecionado um item do Enum
        /// </summary>
        [Description("Nenhum")] None = int.MinValue,
        /// <summary>
        /// Displayed as "A Aprovar".
        /// </summary>
        [Description("A Aprovar")] AAprovar = 1,
        [Description("Aprovado")] Aprovado = 2,
        [Description("Publicado")] Publicado = 3
    }
}
