/*
 * Same names and values 1 to 4 as eFINRegraExcedeuLimitesDeRegraDeCobranca, but a distinct type
 * needing a cast; nrDestinoHoras uses this one.
 */
namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    public enum eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento
    {
        None = int.MinValue,
        AcumularContaCorrenteDaRegra = 1,
        ConcederDescontoNaFaturaDemostrarNaNotaZerados=2,
        ConcederDescontoNaFaturaNaoDemostrarNaNota=3,
        ConcederDescontoNaFaturaDemostrarNaNotaComoDesconto=4,
    }
}
