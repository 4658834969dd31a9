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
    [Serializable, DefaultTableName("TMONExcecaoLancamentoRecorrente")]
	public class MMONExcecaoLancamentoSoma:IMessage
	{
		#region Attributes

		/// <summary>
		/// Maps to the same table as MMONExcecaoLancamentoRecorrente but exposes only the series,
		/// the group and the two values. This suits reading summed totals per cdAgrupamento.
		/// </summary>
		private Int32 _nrSerie = Int32.MinValue;
		private Int32 _cdAgrupamento = Int32.MinValue;
		/// <summary>
		/// MinValue means no sum was read, which is different from a real total of zero.
		/// </summary>
		private Decimal _vlSerie = Decimal.MinValue;
		private Decimal _vlLiquidoSerie = Decimal.MinValue;
		#endregion
		#region Properties

		/// <summary>
		/// O valor total da série atual.
		/// </summary>
		public decimal vlSerie
		{
			get {
				return _vlSerie;
			}
			set {
				_vlSerie = value;
			}
		}

		/// <summary>
		/// Valor total do Liquido da série atual, caso exista
		/// </summary>
		public Decimal vlLiquidoSerie
		{
			get {
				return _vlLiquidoSerie;
			}
			set {
				_vlLiquidoSerie = value;
			}
		}

		/// <summary>
		/// Chave Agrupamento forma o grupo de baixas para por ser SOMADO.
		/// </summary>
		public Int32 cdAgrupamento
		{
			get {
				return _cdAgrupamento;
			}
			set {
				_cdAgrupamento = value;
			}
		}

		/// <summary>
		/// Contém o número da série atual do lançamento.
		/// Quando tem somente 1, significa que não é recorrente.
		/// 1 de N.
		/// Link para a data de emissão, se dtEmissaoPrevista = NULO
		/// </summary>
		public Int32 nrSerie
		{
			get {
				return _nrSerie;
			}
			set {
				_nrSerie = value;
			}
		}

		#endregion
	}
}
