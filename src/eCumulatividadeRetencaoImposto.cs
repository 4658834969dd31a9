/*
 * Three choices at 1 to 3, with NaoAcumular first; None is int.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{
	public enum eCumulatividadeRetencaoImposto
	{
		None = int.MinValue,
		NaoAcumular = 1,
		AcumularSeOMesDeFaturamentoForMesmo = 2,
		AcumularSeOMesDeVencimentoForMesmo = 3,
	}
}
