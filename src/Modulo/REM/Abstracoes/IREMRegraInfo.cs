/*
 * Rule input: a date range, a contextual ID, a value configuration, and a flag to skip the value's
 * contribution to the note.
 */
using TORMETO.LawOffice.Messages.Comum;
namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    public interface IREMRegraInfo
    {
        IntervaloData IntervaloDatas { get; set; }

        IDContextualizado<ContextoRemuneracao> IDContextualizado { get; set; }

        ConfiguracaoRemuneracao ConfiguracaoDeValor { get; set; }

        bool IgnoraContribuicaoDeValorNaNota { get; set; }
    }
}
