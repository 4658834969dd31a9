using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Must stay numerically equal to SituacaoDoCaso.
    /// </summary>
    public enum SituacaoDoProcesso
    {
        /// <summary>Valor para indicar que não foi selecionado um item do Enum
        /// </summary>
        [Description("Nenhum")] None = int.MinValue,
        Ativo = 1,
        [Description("Arquivo Morto")] ArquivoMorto = 2,
        Encerrado = 3,
        /// <summary>
        /// 99 is kept apart from the active, archived and closed states.
        /// </summary>
        [Description("Excluído")] Excluido = 99,
    }
}
