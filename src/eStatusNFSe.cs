/*
 * NFSe status 1 to 7: scheduled, processing, finished, cancelled, rejected, or two error states;
 * three members carry Description text.
 */
using System.ComponentModel;
namespace TORMETO.LawOffice.Messages
{
    public enum eStatusNFSe
    {
        None = int.MinValue,

        Agendado = 1,

        Processando = 2,

        [Description("Concluído")]
        Concluido = 3,

        Cancelado = 4,

        Rejeitada = 5,

        [Description("Erro ao registrar")]
        ErroRegistro = 6,

        [Description("Falha na conexão com a prefeitura para obter o Status")]
        ErroAoObterStatus = 7,
    }
}
