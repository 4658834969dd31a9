/*
 * Extends the note record for search results by declaring joins from the note to its billing
 * record and several related types, including the MVFATFaturamentoNotaSaldo saldo type.
 * DataReference properties expose columns from those joined types. Only the billing join is inner;
 * all the others are left joins. The remaining properties are computed in memory from base fields:
 * negative amounts clamp to zero, amounts and dates become display text, and codes become enum
 * values or short labels. The joined vlSaldo and the base vlLiquidoEmReal together decide
 * nrSituacaoEfetiva, which dsSituacaoEfetiva then translates.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// Classe de Transporte do Form Aba Cabecalho de N# Fiscal
	/// </summary>
	[Serializable()]

	[Join(typeof(MFATFaturamentoNotaBase), "cdFaturamento", JoinType.INNER,
		typeof(MFATFaturamentoBase), "cdFaturamento")]

	[Join(typeof(MFATFaturamentoBase), "cdFuncionarioExecutor", JoinType.LEFT,
		typeof(MFuncionarioBase), "cdFuncionario")]

	[Join(typeof(MFATFaturamentoNotaBase), "cdFuncionarioCancelamento", JoinType.LEFT,
		typeof(_MFuncionarioBase), "cdFuncionario")]

	[Join(typeof(MFATFaturamentoNotaBase), "cdGrupoImpressao", JoinType.LEFT,
		typeof(MCLIGrupoImpressao), "cdGrupoImpressao")]
	
	[Join(typeof(MFATFaturamentoNotaBase), "cdModeloNotaConfiguracao", JoinType.LEFT,
		typeof(MFATModeloNotaConfiguracaoBase), "cdModeloNotaConfiguracao")]

	[Join(typeof(MFATFaturamentoNotaBase), "cdGrupoImposto", JoinType.LEFT,
		typeof(MADMGrupoImposto), "cdGrupoImposto")]

	[Join(typeof(MFATFaturamentoNotaBase), "cdPagador", JoinType.LEFT,
	   typeof(MCLIClienteParametro), "cdCliente")]

	[Join(typeof(MFATFaturamentoNotaBase), "cdFaturamentoNota", JoinType.LEFT,
			typeof(MVFATFaturamentoNotaSaldo), "cdFaturamentoNota")]

	public class MFATFaturamentoNotaPesquisa : MFATFaturamentoNotaBase
	{
		public MFATFaturamentoNotaPesquisa()
		{
		}

		[NoAutoDataLayerFill()]
		public decimal vlValorBrutoFaturado
		{
			get
			{
				// Any negative vlBruto returns 0, including the decimal.MinValue sentinel, so an
				// unset amount displays as 0.00.
				if (this.vlBruto < 0M)
				{
					return 0M;
				}

				return this.vlBruto;
			}
		}

		[NoAutoDataLayerFill()]
		public decimal vlValorLiquidoFaturado
		{
			get
			{
				// Applies the same clamp to vlLiquido.
				if (this.vlLiquido < 0M)
				{
					return 0M;
				}

				return this.vlLiquido;
			}
		}

		[NoAutoDataLayerFill()]
		public decimal vlLiquidoEmRealFaturado
		{
			get
			{
				if (this.vlLiquidoEmReal < 0M)
				{
					return 0M;
				}

				return this.vlLiquidoEmReal;
			}
		}

		[NoAutoDataLayerFill()]
		public string dsValorLiquidoFaturado
		{
			// Joins the translated currency label for cdMoeda with the clamped net amount, using
			// group separators and two decimals and no space between them. For example, 1234.5
			// prints as the label followed by 1,234.50 under a culture with comma grouping.
			get { return string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), this.cdMoeda.ToString()), this.vlValorLiquidoFaturado); }
		}

		[NoAutoDataLayerFill()]
		public string dsValorBrutoFaturado
		{
			get { return string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), this.cdMoeda.ToString()), this.vlValorBrutoFaturado); }
		}

		/// <summary>
		/// Filled from MFuncionarioBase, which is reached through the billing record's
		/// cdFuncionarioExecutor, not through a column on the note.
		/// </summary>
		[DataReference(typeof(MFuncionarioBase), "dsNome")]
		public string dsFuncionarioResponsavel { get; set; }
		[NoAutoDataLayerFill()]  // Campo denormalização 
		public string dsNomePagador
		{
			get
			{
				return this.dsPagador;
			}
		}
		[NoAutoDataLayerFill()]  // Campo denormalização 
		public string dsAnoMesCompetenciaFormatado
		{
			get
			{
				if (this.nrAnoMesCompetencia == int.MinValue)
				{
					return null;
				}

				// An unset value yields null. A six-digit yyyyMM value is reordered as month and
				// year, so 202403 becomes "03 / 2024"; any other length also yields null.
				if (this.nrAnoMesCompetencia.ToString().Length == 6)
				{
					string ano = this.nrAnoMesCompetencia.ToString().Substring(0, 4);
					string mes = this.nrAnoMesCompetencia.ToString().Substring(4, 2);

					return string.Format("{0} / {1}", mes, ano);
				}

				return null;
			}
		}

		[NoAutoDataLayerFill()]  // Campo denormalização 
		public string dsTipoNota
		{
			get
			{
				// Only Honorarios and Despesas have labels; every other applicability, including
				// None, gives an empty string.
				switch (this.nrAplicabilidade)
				{
					case eFATFechamentoAplicabilidade.Honorarios: return "NH";

					case eFATFechamentoAplicabilidade.Despesas: return "ND";
				}
				return "";
			}
		}

		/// <summary>
		/// Filled through the separate join on cdFuncionarioCancelamento. The distinct
		/// _MFuncionarioBase type keeps it apart from dsFuncionarioResponsavel.
		/// </summary>
		[DataReference(typeof(_MFuncionarioBase), "dsNome")]
		public string dsFuncionarioCancelamento { get; set; }

		[DataReference(typeof(MCLIGrupoImpressao), "dsGrupoImpressao")]
		public string dsGrupoImpressao { get; set; }

		[DataReference(typeof(MFATModeloNotaConfiguracaoBase), "dsModeloNotaConfiguracao")]
		public string dsModeloNotaConfiguracao { get; set; }

		[DataReference(typeof(MADMGrupoImposto), "dsGrupoImposto")]
		public string dsGrupoImposto { get; set; }

		[NoAutoDataLayerFill()]
		public string dsFormaPagamento
		{
			get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATTipoSISFormaPagamento), this.nrFormaPagamento.ToString()); }
		}

		[NoAutoDataLayerFill()]
		public eFATTipoSISFormaPagamento nrFormaPagamento
		{
			get
			{
				// Casts the stored integer only when it equals a defined member. An unset
				// int.MinValue or an unknown code therefore becomes None instead of an unnamed
				// enum value.
				if (Enum.IsDefined(typeof(eFATTipoSISFormaPagamento), this.cdFormaPagamento))
				{
					return (eFATTipoSISFormaPagamento)Enum.ToObject(typeof(eFATTipoSISFormaPagamento), this.cdFormaPagamento);
				}
				return eFATTipoSISFormaPagamento.None;
			}
		}

		[NoAutoDataLayerFill()]
		public string dsPagadorEstrangeiro
		{
			get
			{
				if (!this.inPagadorEstrangeiro)
				{
					return "N";
				}

				return "S";
			}
		}

		/// <summary>
		/// Comes from the left join on cdFaturamentoNota. When nothing is assigned it keeps the
		/// default 0, which nrSituacaoEfetiva treats as settled unless vlLiquidoEmReal is also 0.
		/// </summary>
		[DataReference(typeof(MVFATFaturamentoNotaSaldo), "vlSaldo")]
		public decimal vlSaldo { get; set; }

		[DataReference(typeof(MCLIClienteParametro), "inReciboOriginal")]
		public bool inReciboOriginal { get; set; }

		/// <summary>
		/// Faz a distinção entre emitida e emitida parcialmente ou quitada.
		/// </summary>
		[NoAutoDataLayerFill()]
		public eFATFaturamentoNotaSituacao nrSituacaoEfetiva
		{
			get
			{
				// Only Emitida and PagaParcialmente are recomputed from the balance; other stored
				// states pass through unchanged.
				switch (this.nrSituacao)
				{
					case eFATFaturamentoNotaSituacao.PagaParcialmente:
					case eFATFaturamentoNotaSituacao.Emitida:
						{
							// This check runs first, so a zero balance on a zero-value note still
							// counts as Emitida rather than Quitada. With vlLiquidoEmReal at 1000,
							// a saldo of 1000 gives Emitida, 400 gives PagaParcialmente, and 0 or
							// -50 gives Quitada.
							if (this.vlSaldo == this.vlLiquidoEmReal)
							{
								// Se saldo igual ao valor liquido a nota esta emitida.
								return eFATFaturamentoNotaSituacao.Emitida;
							}
							if ((this.vlSaldo > 0) && (this.vlSaldo < this.vlLiquidoEmReal))
							{
								// Se saldo menor que o valor liquido o titulo recebeu um adiantamento, ou esta parcialmente pago.
								return eFATFaturamentoNotaSituacao.PagaParcialmente;
							}
							if (this.vlSaldo <= 0)
							{
								// Esta Quitada
								return eFATFaturamentoNotaSituacao.Quitada;
							}

						} break;
				}

				// Also reached when the balance exceeds vlLiquidoEmReal, for example a saldo of
				// 1200 on a 1000 note, so the stored status is returned.
				return this.nrSituacao;
			}
		}

		[NoAutoDataLayerFill()]
		public string dsSituacao
		{
			// Translates the stored status, whereas dsSituacaoEfetiva below translates the
			// recomputed one.
			get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATFaturamentoNotaSituacao), this.nrSituacao.ToString()); }
		}

		[NoAutoDataLayerFill()]
		public string dsSituacaoEfetiva
		{
			get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATFaturamentoNotaSituacao), this.nrSituacaoEfetiva.ToString()); }
		}
	}
}
