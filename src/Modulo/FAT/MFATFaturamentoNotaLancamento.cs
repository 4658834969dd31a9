namespace TORMETO.LawOffice.Messages.Modulo.FAT {
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	/// <summary>
	/// One valued entry inside an invoice. It has no identity attribute, so the key value must come
	/// from the caller.
	/// </summary>
	[DefaultTableNameAttribute("TFATFaturamentoNotaLancamento")]
	public class MFATFaturamentoNotaLancamento : IMessage {
		#region [ Identificação ]
		[PrimaryKeyAttribute()] public int cdFaturamentoNotaLancamento { get; set; }			// chave da tabela => TFATFaturamentoNotaLancamento
		public int cdFaturamentoNota { get; set; }												// Chave da nota
		public eFATFaturamentoResumoAplicabilidade nrAplicabilidade { get; set; }					// aplicabilidade do lançamento (honorário ou despesa)
		public TipoDeRegraDeCobranca nrTipo { get; set; }
		public int cdRegraCobranca { get; set; }
		public bool inFaturavel { get; set; }
		/// <summary>
		/// Display-only values that the data layer neither reads nor writes.
		/// </summary>
		[NoAutoDataLayerFillAttribute]
		public string Favorecido { get; set; }
		[NoAutoDataLayerFillAttribute]
		public int MinutosFaturados { get; set; }
		#endregion

		#region [ Dados do caso ]
		public int cdCliente { get; set; }														// Cliente
		public int cdContrato { get; set; }														// Contrato
		public int cdProcesso { get; set; }														// Processo
		#endregion

		#region [ Dados do lançamento no idioma original ]
		public decimal vlLancamento { get; set; }												// Valor que consta no lançamento original
		public decimal vlMoedaConsolidada { get; set; }											// Valor que consta na moeda da publicação do lançamento original 
		public decimal vlMoedaConsolidadaOriginal { get; set; }									// Valor que consta na moeda da publicação do lançamento original sem o markup
		#endregion

		#region [ Dados de valorização do lançamento ]
		public int cdLancamentoContrato { get; set; }											// Chave da valorização do lançamento
		public decimal vlLancamentoNota { get; set; }											// Valor valorizado na moeda do faturamento
		public int nrCaso { get; set; }														// Número do caso no qual cobrou
		public string dsCaso { get; set; }														// Descrição deste caso
		public int cdPlanilhaHoras { get; set; }												// Chave da planilha que pré-apurou o lançamento, como serviço inicial ou despesa inicial
		public bool inBancoDeHoras { get; set; }
		public int cdCategoriaLancamento { get; set; }											// Categoria da pré-apuração
		public DateTime dtVencimento { get; set; }												// Vencimento determinado dentro do faturamento para o respectivo lançamento ao invés do vencimento original da pré-apuração
		public string dsTextoNota { get; set; }													// Texto da nota para o item lançado como resumo nos pré-lançamentos                    

		#endregion

		#region [ Dados da análise do lançamento ]
		public int cdFechamentoLancamento { get; set; }											// Chave do lançamento onde este lançamento está inserido, responde a dúvida "Onde é que este lançamento está?" 
		public int cdFechamento { get; set; }													// Chave do Fechamento
		public int nrRecorrencia { get; set; }													// Inteiro que define o valor da recorrência do item
		public Moeda cdMoeda { get; set; }														// Chave da moeda do fechamento
		public bool inExcluido { get; set; }                                                    // Indica que este lançamento foi desconsiderado para o faturamento atual. Vai ser tratado em um faturamento futuro.                    
		public bool inRegistroTransferido { get; set; }                                         // Indica que este item foi transferido para um caso diferente do qual estava lançado
		public int cdFechamentoExecucao { get; set; }                                           // Execução que inseriu este registro
		public bool inRevisaoEfetuada { get; set; }												// Indica que este registro do lançamento coincide com o que está realmente faturado, de outra forma não é certeza que aquela valorização foi efetuada, mesmo que exista o lançamento a revisão pode tornal-lo revisado e anular o lançamento 
		public int cdValorApurado { get; set; }													// Chave da apuração do lançamento de despesa, armazenado para uso futuro, presentemente os lançamentos de despesas apurados ou não apurados só possuem o valor do lançamento que é fixo por determinação da taxa inicial do item da despesa
		public int cdFechamentoGrupoRevisao { get; set; }										// Número do grupo de revisão que deverá efetuar a revisão deste lançamento
		public decimal pctDespesa { get; set; }													// Contém o Percentual de Despesas do Contrato (FAT_CONTRATO.PCTDESPESA)
		public string dsJustificativa { get; set; }												// Justificativa do lançamento ser faturável ou não
		public int cdFaturamentoExecucao { get; set; }                                          // Identificador da Execução do faturamento
		public decimal pctParticipacaoNota { get; set; }                                        // Percentual de Contribuição do Lançamento na Nota 
		public int cdFaturamento { get; set; }                                                  // Faturamento que gerou este lançamento
		public int nrLancamentoLimiteMinMax { get; set; }										// Indica que o lançamento está sujeito a limitação pelo valor do lançamento limite mínimo ou máximo, pertencente a um grupo de lançamentos limitados
		public int nrLancamentoLimiteDestino { get; set; }										// indica que o lançamento limitado para eventual redução foi selecionado
		public int cdLancamento { get; set; }
		#endregion

		#region [ Métodos ]
		/// <summary>
		/// Checagem das propriedades entre os objetos, caso existam mais atributos que possam ser relacionados, então colocar aqui
		/// </summary>
        public bool IsMesmoLancamentoComIDDiferente(MFATFaturamentoNotaLancamento m) {
			// The same row is never reported as its own duplicate. Two instances sharing the key
			// return false even if every other field differs.
			if (m.cdFaturamentoNotaLancamento == cdFaturamentoNotaLancamento)
				return false;
            
			// Compares every persisted field except the key, so a field added to the class must be
			// added here or duplicates will differ only in that field. Favorecido and
			// MinutosFaturados are not compared because they are not persisted. Decimal comparison
			// is by value, so 1.0 equals 1.00. String comparison is ordinal and case-sensitive,
			// and two nulls are equal. DateTime comparison uses the tick value only, so two dates
			// with different Kind still match.
			if (m.cdFaturamentoNota == cdFaturamentoNota
                && m.cdFechamento == cdFechamento 
                && m.cdFechamentoLancamento == cdFechamentoLancamento
                && m.nrAplicabilidade == nrAplicabilidade
                && m.cdCliente == cdCliente
                && m.cdContrato == cdContrato
                && m.cdProcesso == cdProcesso
                && m.nrTipo == nrTipo
                && m.cdRegraCobranca == cdRegraCobranca
                && m.nrRecorrencia == nrRecorrencia
                && m.cdMoeda == cdMoeda
                && m.dtVencimento == dtVencimento
                && m.vlLancamento == vlLancamento
                && m.cdPlanilhaHoras == cdPlanilhaHoras
                && m.vlMoedaConsolidada == vlMoedaConsolidada
                && m.inExcluido == inExcluido
                && m.dsTextoNota == dsTextoNota
                && m.vlMoedaConsolidadaOriginal == vlMoedaConsolidadaOriginal
                && m.inRegistroTransferido == inRegistroTransferido
                && m.inFaturavel == inFaturavel
                && m.cdFechamentoExecucao == cdFechamentoExecucao
                && m.cdLancamentoContrato == cdLancamentoContrato               
                && m.inRevisaoEfetuada == inRevisaoEfetuada
                && m.cdValorApurado == cdValorApurado
                && m.cdFechamentoGrupoRevisao == cdFechamentoGrupoRevisao
                && m.cdLancamento == cdLancamento
                && m.pctDespesa == pctDespesa
                && m.dsJustificativa == dsJustificativa
                && m.cdCategoriaLancamento == cdCategoriaLancamento
                && m.vlLancamentoNota == vlLancamentoNota
                && m.cdFaturamentoExecucao == cdFaturamentoExecucao
                && m.pctParticipacaoNota == pctParticipacaoNota
                && m.cdFaturamento == cdFaturamento
                && m.inBancoDeHoras == inBancoDeHoras
                && m.nrLancamentoLimiteMinMax == nrLancamentoLimiteMinMax
                && m.nrLancamentoLimiteDestino == nrLancamentoLimiteDestino
                )
				return true;
			return false;
		}
		#endregion
	}
}
