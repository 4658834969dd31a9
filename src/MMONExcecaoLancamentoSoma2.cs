using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Classe que representa a Exceção ao Lançamento Recorrente Financeiro
    /// quando usa Soma de Valores
    /// </summary>
    [Serializable]
	public class MMONExcecaoLancamentoSoma2:MMONExcecaoLancamentoSoma
	{
		#region Attributes

		/// <summary>
		/// Adds the entry key on top of the summed values, so totals can be read per financial
		/// entry.
		/// </summary>
		private Int32 _cdLancamentoFinanceiro = Int32.MinValue;
		#endregion
		#region Properties

		/// <summary>
		/// Chave Agrupamento forma o grupo de baixas para por ser SOMADO.
		/// </summary>
		[NoAutoDataLayerFill]
		public new Int32 cdAgrupamento
		{
			// The new property hides the base one and adds NoAutoDataLayerFill, so the data layer
			// does not fill the group for this type. Reads and writes still use the base field, so
			// both views hold the same value.
			get {
				return base.cdAgrupamento;
			}
			set {
				base.cdAgrupamento = value;
			}
		}

		/// <summary>
		/// Chave estrangeira do código do Lançamento Financeiro
		/// relacionado a este lançamento.
		/// </summary>
		public Int32 cdLancamentoFinanceiro
		{
			get {
				return _cdLancamentoFinanceiro;
			}
			set {
				_cdLancamentoFinanceiro = value;
			}
		}

		#endregion
	}
}
