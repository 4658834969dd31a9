/*
 * Simples options numbered 0 to 4. Zero is NaoOptantePeloSimplesFederalNemMunicipal, so an unset
 * field of this type holds that choice.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum OpcaoPeloSimples
    {
        NaoOptantePeloSimplesFederalNemMunicipal = 0,
        OptantePeloSimplesFederalAliquota1Pct = 1,
        OptantePeloSmplesFederalAliquotaMeioPct = 2,
        OptantePeloSimplesMunicipal = 3,
        OptantePeloSimplesNacional = 4,
    }
}
