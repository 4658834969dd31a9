/*
 * Pairs a serializable base message for the default table TFATFaturamentoNotaImpostos, made of
 * keys and decimal amounts that all start at MinValue, with a derived message that adds one
 * description column taken from MImpostoRetidoNaFonte through attributes only.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {

	[DefaultTableName("TFATFaturamentoNotaImpostos")]
	[Serializable]
	public class MFATFaturamentoNotaImpostosBase : TORMETO.Framework.IMessage {
		
		private int _cdFaturamentoNotaImpostos = int.MinValue;
		private int _cdFaturamentoNota = int.MinValue;
		private int _cdImpostoRetidoNaFonte = int.MinValue;
		private decimal _vlAliquota = decimal.MinValue;
		private decimal _vlMinimoCalculo = decimal.MinValue;
		private decimal _vlMinimoRetencao = decimal.MinValue;
		private decimal _vlBaseCalculo = decimal.MinValue;
		private decimal _vlImposto = decimal.MinValue;
		
		public MFATFaturamentoNotaImpostosBase() {
		}
		
		[PrimaryKey]
		[Identity]
		public int cdFaturamentoNotaImpostos {
			get { return _cdFaturamentoNotaImpostos; }
			set { _cdFaturamentoNotaImpostos = value;}
		}

		public int cdFaturamentoNota {
			get { return _cdFaturamentoNota; }
			set { _cdFaturamentoNota = value; }
		}

		public int cdImpostoRetidoNaFonte {
			get { return _cdImpostoRetidoNaFonte; }
			set { _cdImpostoRetidoNaFonte = value; }
		}

		public decimal vlAliquota {
			get { return _vlAliquota; }
			set { _vlAliquota = value; }
		}

		public decimal vlMinimoCalculo {
			get { return _vlMinimoCalculo; }
			set { _vlMinimoCalculo = value; }
		}

		public decimal vlMinimoRetencao {
			get { return _vlMinimoRetencao; }
			set { _vlMinimoRetencao = value; }
		}

		public decimal vlBaseCalculo {
			get { return _vlBaseCalculo; }
			set { _vlBaseCalculo = value; }
		}

		public decimal vlImposto {
			get { return _vlImposto; }
			set { _vlImposto = value; }
		}
		
	}

	/// <summary>
	/// The Join attribute ties the base's cdImpostoRetidoNaFonte to the same-named key on
	/// MImpostoRetidoNaFonte as a left join, which in SQL terms keeps rows with no matching entry.
	/// </summary>
	[Serializable]
	[Join(typeof(MFATFaturamentoNotaImpostosBase), "cdImpostoRetidoNaFonte", JoinType.Left, typeof(MImpostoRetidoNaFonte), "cdImpostoRetidoNaFonte")]
	public class MFATFaturamentoNotaImpostos : MFATFaturamentoNotaImpostosBase {

		public MFATFaturamentoNotaImpostos() {
		}

		/// <summary>
		/// Auto-property with no initializer, so it stays null until assigned; the attribute names
		/// dsDescricao on MImpostoRetidoNaFonte as its source.
		/// </summary>
		[DataReference(typeof(MImpostoRetidoNaFonte), "dsDescricao")]
		public string dsImposto { get; set; }
	}
}
