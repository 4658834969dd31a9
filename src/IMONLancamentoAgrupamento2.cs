/*
 * Extends IMONLancamentoAgrupamento with Grupo, an array of that same interface, so an element may
 * itself carry a group.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    public interface IMONLancamentoAgrupamento2 : IMONLancamentoAgrupamento
    {
		IMONLancamentoAgrupamento[] Grupo { get; set; }
    }
}
