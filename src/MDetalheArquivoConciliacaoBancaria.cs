/*
 * Holds one line of a bank reconciliation file, declared against
 * TDetalheArquivoConciliacaoBancaria. It is tied to its file by cdArquivoConciliacaoBancaria and
 * to an invoice installment by cdParcelaFatura. Besides the stored fields it exposes three
 * computed NoAutoDataLayerFill properties: a display text for the paid amount, a translated text
 * for the non-processing reason, and a Pago flag. The text and flag all read vlPago, whose
 * starting value means not paid.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[ Serializable ]
	[ DefaultTableName("TDetalheArquivoConciliacaoBancaria") ]
	public class MDetalheArquivoConciliacaoBancaria : IMessage 
	{
		private int _cdDetalheArquivoConciliacaoBancaria = int.MinValue;
		private int _cdArquivoConciliacaoBancaria = int.MinValue;
		private int _nrLinha = int.MinValue;
		private string _nrTituloCobranca;
		private string _dsNomeSacado;
		private decimal _vlPago = decimal.MinValue;
		private DateTime _dtPagamento = DateTime.MinValue;
		private MotivoNaoProcessamento _dsMotivoNaoProcessamento = MotivoNaoProcessamento.None;
		private int _cdParcelaFatura = int.MinValue;

		[ PrimaryKey ]
		[Identity]
		public int cdDetalheArquivoConciliacaoBancaria
		{
			get{ return _cdDetalheArquivoConciliacaoBancaria; }
			set{ _cdDetalheArquivoConciliacaoBancaria = value; }
		}

		public int cdArquivoConciliacaoBancaria
		{
			get{ return _cdArquivoConciliacaoBancaria; }
			set{ _cdArquivoConciliacaoBancaria = value; }
		}

		public int nrLinha
		{
			get{ return _nrLinha; }
			set{ _nrLinha = value; }
		}
		

		public string nrTituloCobranca
		{
			get{ return _nrTituloCobranca; }
			set{ _nrTituloCobranca = value; }
		}

		public string dsNomeSacado
		{
			get{ return _dsNomeSacado; }
			set{ _dsNomeSacado = value; }
		}

		public decimal vlPago
		{
			get{ return _vlPago; }
			set{ _vlPago = value; }
		}

		[NoAutoDataLayerFill]
		public string vlPagoText
		{
			get
			{
				// new decimal(-1, -1, -1, true, 0) sets all 96 bits with a negative sign and scale
				// 0, which equals decimal.MinValue, the field's starting value. So an unset amount
				// shows as "0,00". A set amount follows the current culture's separators: 1234.5
				// gives "1.234,50" under pt-BR and "1,234.50" under the invariant culture.
				if ( this.vlPago == new decimal(-1, -1, -1, true, 0))
					return "0,00";
				return this.vlPago.ToString("###,##0.00");
			}
		}

		public DateTime dtPagamento
		{
			get{ return _dtPagamento; }
			set{ _dtPagamento = value; }
		}

		public MotivoNaoProcessamento dsMotivoNaoProcessamento
		{
			get{ return _dsMotivoNaoProcessamento; }
			set{ _dsMotivoNaoProcessamento = value; }
		}

		[NoAutoDataLayerFill]
		public string dsMotivoNaoProcessamentoText
		{
			get
			{
				// Passes the enum type and the member's name, for example "None" for the default,
				// to BindListObject.Translate.
				return BindListObject.Translate(typeof (MotivoNaoProcessamento), _dsMotivoNaoProcessamento.ToString());
			}
		}

		public int cdParcelaFatura
		{
			get{ return _cdParcelaFatura; }
			set{ _cdParcelaFatura = value; }
		}

		[NoAutoDataLayerFill]
		public bool Pago
		{
			// True whenever vlPago holds anything other than decimal.MinValue, zero included.
			get{ return this.vlPago != new decimal(-1, -1, -1, true, 0);}
		}
  }
}
