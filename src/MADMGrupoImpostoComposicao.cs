/*
 * Message for one row of TADMGrupoImpostoComposicao, linking a tax group (cdGrupoImposto) to one
 * withheld tax (cdImpostoRetidoNaFonte) with three rates of its own. The class-level LEFT JOIN on
 * cdImpostoRetidoNaFonte lets the data layer fill the tax's description and base rate into the two
 * DataReference properties. Because the join is LEFT, a composition row whose tax has no match
 * still loads, with those two properties left empty.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
    [DefaultTableName("TADMGrupoImpostoComposicao")]
    [Join(typeof(MADMGrupoImpostoComposicao), "cdImpostoRetidoNaFonte", TORMETO.Framework.Data.JoinType.LEFT_JOIN, typeof(MImpostoRetidoNaFonte), "cdImpostoRetidoNaFonte")]
	public class MADMGrupoImpostoComposicao : TORMETO.Framework.IMessage
	{
		private int _cdGrupoImpostoComposicao = int.MinValue;
		[PrimaryKey, Identity]
		public int cdGrupoImpostoComposicao { get { return _cdGrupoImpostoComposicao; } set { _cdGrupoImpostoComposicao = value; } }

		private int _cdGrupoImposto = int.MinValue;
		public int cdGrupoImposto { get { return _cdGrupoImposto; } set { _cdGrupoImposto = value; } }

		private int _cdImpostoRetidoNaFonte = int.MinValue;
		public int cdImpostoRetidoNaFonte { get { return _cdImpostoRetidoNaFonte; } set { _cdImpostoRetidoNaFonte = value; } }

		/// <summary>
		/// decimal.MinValue marks a rate that has not been set, in the same way int.MinValue does
		/// for the codes.
		/// </summary>
		private decimal _vlAliquotaProvisao = decimal.MinValue;
		public decimal vlAliquotaProvisao { get { return _vlAliquotaProvisao; } set { _vlAliquotaProvisao = value; } }

		private decimal _vlAliquotaLei12741 = decimal.MinValue;
		public decimal vlAliquotaLei12741 { get { return _vlAliquotaLei12741; } set { _vlAliquotaLei12741 = value; } }

		private decimal _vlAliquotaIndicacao = decimal.MinValue;
		public decimal vlAliquotaIndicacao { get { return _vlAliquotaIndicacao; } set { _vlAliquotaIndicacao = value; } }

        /// <summary>
        /// Read from the joined MImpostoRetidoNaFonte row, not from this table.
        /// </summary>
        [DataReference(typeof(MImpostoRetidoNaFonte), "dsDescricao")]
        public string dsImpostoRetidoNaFonte { get; set; }
        /// <summary>
        /// An auto-property, so it starts at 0 rather than decimal.MinValue; a zero here cannot be
        /// told apart from a join that found no tax.
        /// </summary>
        [DataReference(typeof(MImpostoRetidoNaFonte), "vlAliquota")]
        public decimal vlAliquota { get; set; }


	}
}
