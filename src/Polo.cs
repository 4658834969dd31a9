using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Description gives the display text, and None shows as "Não Definido".
	/// </summary>
	public enum Polo
    {
        /// <summary>Valor para indicar que não foi selecionado um item do Enum
        /// </summary>
        [Description("Não Definido")] None = int.MinValue,
        /// <summary>
        /// The numbers 1 to 5 match PoloLawOffice. Only the None value differs.
        /// </summary>
        [Description("Polo Ativo")] Ativo = 1,
        [Description("Polo Passivo")] Passivo = 2,
        [Description("Polo Terceiro")] Terceiro = 3,
        /// <summary>
        /// Nenhum (4) is a real choice, separate from None, which means not selected.
        /// </summary>
        [Description("Nenhum")] Nenhum = 4,
        [Description("Outro Envolvido")] OutroEnvolvido = 5
    }
}
