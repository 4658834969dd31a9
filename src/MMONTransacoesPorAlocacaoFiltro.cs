/*
 * Filter holding the cdCentroDeCusto and cdProcesso code arrays; it does not implement IMessage.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
  public class MMONTransacoesPorAlocacaoFiltro {
    public int[] cdCentroDeCusto { get; set; }
    public int[] cdProcesso { get; set; }
  }
}
