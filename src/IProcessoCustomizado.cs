/*
 * An IMessage with a settable customized process-info string and a read-only new internal number.
 * Formata takes the same customization message as IPastaCustomizada.
 */
using TORMETO.LawOffice.Messages.Integracao;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	public interface IProcessoCustomizado : IMessage
	{
		string dsProcInfoCustomizado { get; set; }

		string dsNovoNroInterno { get; }

		void Formata(MIntegracaoCustomizacaoNrProcesso customizacao);

	}
}
