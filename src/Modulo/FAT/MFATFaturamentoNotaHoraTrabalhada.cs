using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// Hours worked that are attached to an invoice entry, mapped to
	/// TFATFaturamentoNotaHoraTrabalhada.
	/// </summary>
	[DefaultTableNameAttribute("TFATFaturamentoNotaHoraTrabalhada")]
	public class MFATFaturamentoNotaHoraTrabalhada : IMessage
    {
        #region [ Identificação ]
        [PrimaryKeyAttribute()][IdentityAttribute()] public int cdFaturamentoNotaHoraTrabalhada { get; set; }                               // chave da tabela => TFATFaturamentoNotaHoraTrabalhada
		public int cdFaturamentoNota { get; set; }                                                                                          // Chave da nota
		public int cdFechamentoLancamento { get; set; }                                                                                     // Chave do lançamento onde este lançamento está inserido, responde a dúvida "Onde é que este lançamento está?" 
        public int cdPlanilhaHoras { get; set; }                                                                                            // Chave da planilha de horas
        public int cdFuncionario { get; set; }
        public int cdArea { get; set; }                                                                                                     // Lançamento de setor (respeita a mais precisa)        
        public DateTime dtExecucao { get; set; }                                                                                            // Contém a data de execução    
		    
		/// <summary>
		/// The three minute counts can diverge. For example, 90 minutes effective can become 60
		/// billed after review, so the caller must choose the count that matches the currency in
		/// use.
		/// </summary>
		public int nrQtdMinutos { get; set; }                                                                                               // Quantidade de minutos faturada na moeda do faturamento não necessariamente no primeiro registro
        public int nrQtdMinutosEfetivo { get; set; }                                                                                        // Quantidade de minutos prévia em na moeda original não necessariamente no primeiro registro
        public int nrQtdMinutosFaturado { get; set; }                                                                                       // Quantidade de minutos faturada na moeda do faturamento não necessariamente no primeiro registro
		public decimal vlHoraEfetiva { get; set; }                                                                                          // Valor hora na moeda original                    
		public decimal vlLancamentoEfetivo { get; set; }                                                                                    // Valor efetivo do lançamento despesa ou honorário em moeda original
		public decimal pctParticipacaoNota { get; set; }                                                                                    // Percentual de Contribuição do Lançamento na Nota 
        
		public string dsDescricao { get; set; }                                                                                             // Descrição / complemento do registro horário
        public int cdCategoria { get; set; }                                                                                                // Chave da categoria que descreve o lançamento(honorário ou despesa no qual o item de despesa está relacionado)                    
        public string dsCategoria { get; set; }                                                                                             // Descrição da categoria

		public Moeda cdMoedaEfetivada { get; set; }                                                                                         // Chave da moeda

		/// <summary>
		/// Int32.MinValue means the hours are not yet linked to an invoice entry.
		/// </summary>
		public int cdFaturamentoNotaLancamento { get; set; } = int.MinValue;

		/// <summary>
		/// cdCliente and cdProcesso are carried for display only. cdCliente defaults to 0 while
		/// cdProcesso defaults to Int32.MinValue, so check each against its own "unset" value.
		/// </summary>
		[NoAutoDataLayerFillAttribute()]
		public int cdCliente { get; set; }
		[NoAutoDataLayerFillAttribute()]
		public int cdProcesso { get; set; } = int.MinValue;
		public int cdTabelaPreco { get; set; } = int.MinValue;
		public int cdTabelaPrecoCategoria { get; set; } = int.MinValue;

		#endregion
		
    }

}
