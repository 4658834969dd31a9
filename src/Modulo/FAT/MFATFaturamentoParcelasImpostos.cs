/*
 * Extends the tax row with display values from left joins to MImpostoRetidoNaFonte and
 * MFATFaturamentoParcelas, so a tax row missing either match is still returned.
 */
using System;
using System.Linq;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
	/// Message Class for TFATFaturamentoParcelasImpostos
	/// </summary>
    [Join(typeof(MFATFaturamentoParcelasImpostosBase), "cdImpostoRetidoNaFonte", JoinType.Left, typeof(MImpostoRetidoNaFonte), "cdImpostoRetidoNaFonte")]
    [Join(typeof(MFATFaturamentoParcelasImpostosBase), "cdFaturamentoParcelas", JoinType.Left, typeof(MFATFaturamentoParcelas), "cdFaturamentoParcelas")]
	[Serializable]
	public class MFATFaturamentoParcelasImpostos : MFATFaturamentoParcelasImpostosBase
	{
		public MFATFaturamentoParcelasImpostos()
        {
        }
 
        #region Sources from FK (que provem de joines diretas)
		/// <summary>
		/// Read through the left join on cdImpostoRetidoNaFonte.
		/// </summary>
		[DataReference(typeof(MImpostoRetidoNaFonte), "dsDescricao")]
		public string dsImposto { get; set; }

		/// <summary>
		/// A plain Int32 that starts at 0, unlike the Int32.MinValue sentinels in the base class.
		/// </summary>
		[DataReference(typeof(MFATFaturamentoParcelas), "nrParcela")]
		public Int32 nrParcela { get; set; }

        #endregion

        #region Source in list only

        /// <summary>
        /// Not filled from the query; starts at 0 until a caller sets it.
        /// </summary>
        [NoAutoDataLayerFill()]
        public decimal vlPercente { get; set; }

        #endregion
	}
}
