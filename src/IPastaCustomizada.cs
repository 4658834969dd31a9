/*
 * An IMessage carrying a customized folder identification string. Formata takes an
 * MIntegracaoCustomizacaoNrProcesso, and its effect is left to each implementation.
 */
using TORMETO.LawOffice.Messages.Integracao;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	public interface IPastaCustomizada : IMessage
	{
		string dsPastaIdentificacaoCustomizada { get; set; }

		void Formata(MIntegracaoCustomizacaoNrProcesso customizacao);

	}
}
