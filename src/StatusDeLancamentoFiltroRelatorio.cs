namespace TORMETO.LawOffice.Messages
{
	[TORMETO.Framework.NoSortable()]
	public enum StatusDeLancamentoFiltroRelatorio
	{
		/// <summary>
		/// Sentinel meaning "not set".
		/// </summary>
		None = int.MinValue,
		AprovadosEfetivados = 1,
		AprovadosNaoEfetivados = 2,
		PendentesAprovacao = 3,
		Todos = 4
	}
}
