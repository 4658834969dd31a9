/*
 * Maps a lightweight read of TMONCategoriaLancamento: key, parent key, SAP account code, name,
 * kilometre flag, status and category type. The left join from
 * MMONCategoriaLancamento.cdCategoriaLancamentoPai to the _MMONCategoriaLancamento1 alias supplies
 * the parent's name as dsNomePai. Because it is a left join, categories with no matching parent
 * still come back, without a parent name. The NoAutoDataLayerFill properties derive display text
 * from these values each time they are read.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TMONCategoriaLancamento")]
	[Join(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", TORMETO.Framework.Data.JoinType.Left, typeof(TORMETO.LawOffice.Messages._MMONCategoriaLancamento1), "cdCategoriaLancamento")]
	[Serializable]
	public class MMONCategoriaLancamentoSimples : TORMETO.Framework.IMessage
	{
		private int _cdCategoriaLancamento = int.MinValue;
		private int _cdCategoriaLancamentoPai = int.MinValue;
		private string _cdContaSAP;
		private string _dsNome;
		private SituacaoDaCategoria _nrSituacao = SituacaoDaCategoria.None;
		private string _dsNomePai;
		private TipoCategoriaLancamento _nrTipoCategoriaLancamento = TipoCategoriaLancamento.None;

		[PrimaryKey()]
		[Identity()]
		public int cdCategoriaLancamento
		{
			get
			{
				return _cdCategoriaLancamento;
			}
			set
			{
				_cdCategoriaLancamento = value;
			}
		}
		public int cdCategoriaLancamentoPai
		{
			get
			{
				return _cdCategoriaLancamentoPai;
			}
			set
			{
				_cdCategoriaLancamentoPai = value;
			}
		}
		public string cdContaSAP
		{
			get
			{
				return _cdContaSAP;
			}
			set
			{
				_cdContaSAP = value;
			}
		}
		public string dsNome
		{
			get
			{
				return _dsNome;
			}
			set
			{
				_dsNome = value;
			}
		}
		public bool inKmRodado
		{
			get;
			set;
		}
		public SituacaoDaCategoria nrSituacao
		{
			get
			{
				return _nrSituacao;
			}
			set
			{
				_nrSituacao = value;
			}
		}
		[DataReference(typeof(TORMETO.LawOffice.Messages._MMONCategoriaLancamento1), "dsNome")]
		public string dsNomePai
		{
			get
			{
				return _dsNomePai;
			}
			set
			{
				_dsNomePai = value;
			}
		}
		[NoAutoDataLayerFill()]
		public string dsNomeComposto
		{
			get
			{
				// A null or blank parent name returns dsNome untouched. Otherwise the child name
				// is trimmed and stripped of colons, so the only colon left is the separator;
				// parent "Despesas" and name " Viagem: " give "Despesas : Viagem". dsNome must be
				// non-null whenever a parent name is present.
				if (_dsNomePai == null || _dsNomePai.Trim() == "")
					return dsNome;
				else
					return _dsNomePai + " : " + (dsNome.Trim().Replace(":", ""));
			}
		}
		public TipoCategoriaLancamento nrTipoCategoriaLancamento
		{
			get
			{
				return _nrTipoCategoriaLancamento;
			}
			set
			{
				_nrTipoCategoriaLancamento = value;
			}
		}
		[NoAutoDataLayerFill()]
		public string nrTipoCategoriaLancamentoText
		{
			get
			{
				// None maps to a single space, not an empty string. Other values go through
				// Translate with no fallback to the raw name.
				if (_nrTipoCategoriaLancamento == TipoCategoriaLancamento.None)
					return " ";

				return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoCategoriaLancamento), this._nrTipoCategoriaLancamento.ToString());
			}
		}
		[NoAutoDataLayerFill()]
		public string nrSituacaoText
		{
			get
			{
				// Returns Translate's output as is, with no fallback.
				return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoDaCategoria), this.nrSituacao.ToString());
			}
		}
	}
}
