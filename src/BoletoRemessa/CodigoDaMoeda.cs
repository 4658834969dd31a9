/*
 * Currency and index codes numbered 1 to 14; code 1 is reserved, 9 is Real, and the enum default 0
 * names no member.
 */
namespace TORMETO.LawOffice.Messages.BoletoRemessa
{
    public enum CodigoDaMoeda
    {
        ReservadoParaUsoFuturo = 1,

        DolarAmericanoComercial = 2,

        DolarAmericanoTurismo = 3,

        ITRD = 4,

        IDTR = 5,

        UFIRDiaria = 6,

        UFIRMensal = 7,

        FAJTR= 8,

        Real = 9,

        TR = 10,

        IGPM = 11,

        CDI = 12,

        PercentualDoCDI = 13,

        Euro = 14,
    }
}
