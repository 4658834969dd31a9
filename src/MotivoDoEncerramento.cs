/*
 * Reasons a case is closed, numbered 1 to 20 without gaps, with None at int.MinValue. Most members
 * carry a Description with the accented label text, while their identifiers stay unaccented.
 */
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    public enum MotivoDoEncerramento
    {
        None = int.MinValue,
        [Description("Retirado do escritório")] RetiradoDoEscritorio = 1,
        [Description("Decisão final")] DecisaoFinal = 2,
        /// <summary>
        /// Acordo, Apensamento, Arquivamento and Pagamento have no Description attribute, and
        /// neither does None. A lookup of that attribute on them finds nothing.
        /// </summary>
        Acordo = 3,
        [Description("Perda cliente")] PerdaCliente = 4,
        Apensamento = 5,
        Arquivamento = 6,
        [Description("Desistência")] Desistencia = 7,
        [Description("Exclusão lide")] ExclusaoLide = 8,
        [Description("Extinção com julgamento de mérito")] ExtincaoComJulgamentoMerito = 9,
        [Description("Extinção sem julgamento de mérito")] ExtincaoSemJulgamentoMerito = 10,
        [Description("Improcedência")] Improcedencia = 11,
        Pagamento = 12,
        [Description("Procedência")] Procedencia = 13,
        [Description("Providência realizada")] ProvidenciaRealizada = 14,
        [Description("Provisório")] Provisorio = 15,
        [Description("Renúncia")] Renuncia = 16,
        [Description("Sentença")] Sentenca = 17,
        [Description("Trânsito em julgado")] TransitoEmJulgado = 18,
        [Description("Atividades finalizadas")] AtividadesFinalizadas = 19,
        [Description("Continua em outro caso")] ContinuaEmOutroCaso = 20
    }
}
