/*
 * Exposes an int array of participants and a read-only presence check, both marked
 * NoAutoDataLayerFill.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	public interface IHaveCompromissoParticipante
	{
		[NoAutoDataLayerFill]
		int[] Participantes { get; set; }

		[NoAutoDataLayerFill]
		bool HasParticipantes { get; }
	}
}
