/*
 * Pairs a company code with a financial account code; both default to zero.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
  public class MMONParametrizacaoContaFinanceiraEmpresaFiltro : IMessage {
    public int cdEmpresa { get; set; }
    public int cdContaFinanceira { get; set; }
  }
}
