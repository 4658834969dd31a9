/*
 * Bit values naming which related data of a case to fill in. Each member is its own power of two,
 * so choices combine with | and are tested with &.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum PreenchimentoProcesso
    {
		/// <summary>
		/// None is 0, the empty set, so ANDing it with any flag gives 0.
		/// </summary>
		None = 0,
        CoResponsaveis = 1,
		Supervisores = 2,
		GerentesDeContaDoCliente = 4,
        Anexos = 8,
        SubProcessosRecursosIncidentes = 16,
		Andamentos = 32,
		PlanilhaDeHoras = 64,
        Compromissos = 128,
        Tarefas = 256,
        RegrasDeCobranca = 512,
        Polos = 1024,
        HierarquiaProcesso = 2048,
        Produtos = 4096,
		Todos = (CoResponsaveis | Supervisores | GerentesDeContaDoCliente | Anexos | SubProcessosRecursosIncidentes | Andamentos | PlanilhaDeHoras | Compromissos | Tarefas | RegrasDeCobranca | Polos | HierarquiaProcesso | Produtos)
    }
}
