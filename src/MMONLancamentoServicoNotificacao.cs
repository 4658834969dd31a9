/*
 * Extends the recurring entry message with display names fetched through left joins: the origin
 * and destination financial account names, and the category name with its parent category's name.
 * The join attributes chain from the financial entry to the accounts and the category, and from
 * the category to its parent. The destination account and the parent category join to the
 * underscore-prefixed types, which keeps them apart from the origin account and the category
 * itself. Each DataReference names the joined type whose dsNome fills the property. Two computed
 * properties merge these names for display.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraOrigem", JoinType.Left, typeof(MMONContaFinanceira), "cdContaFinanceira")]
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraDestino", JoinType.Left, typeof(_MMONContaFinanceira), "cdContaFinanceira")]
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", JoinType.Left, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
	[JoinAttribute(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.Left, typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
  [Serializable]
  public class MMONLancamentoServicoNotificacao : MMONLancamentoRecorrenteSimples
  {
  	private int _cdUsuarioAutor = int.MinValue;
		private string _dsCategoriaLancamento;
		private string _dsCategoriaLancamentoPai;
		private string _dsNomeContaFinanceiraOrigem;
		private string _dsNomeContaFinanceiraDestino;

		public int cdUsuarioAutor {
			get { return _cdUsuarioAutor; }
			set { _cdUsuarioAutor = value; }
		}
		[DataReference(typeof(MMONContaFinanceira), "dsNome")]
    public string dsNomeContaFinanceiraOrigem {
			get { return _dsNomeContaFinanceiraOrigem; }
			set { _dsNomeContaFinanceiraOrigem = value; }
		}
		[DataReference(typeof(_MMONContaFinanceira), "dsNome")]
		public string dsNomeContaFinanceiraDestino {
			get { return _dsNomeContaFinanceiraDestino; }
			set { _dsNomeContaFinanceiraDestino = value; }
		}
		[DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
		public string dsCategoriaLancamento {
			get { return _dsCategoriaLancamento; }
			set { _dsCategoriaLancamento = value; }
		}
		[DataReference(typeof(_MMONCategoriaLancamento2), "dsNome")]
		public string dsCategoriaLancamentoPai {
			get { return _dsCategoriaLancamentoPai; }
			set { _dsCategoriaLancamentoPai = value; }
		}
		[NoAutoDataLayerFill]
		public string dsNomeCategoriaAjustado {
			get {
				// With parent "A" and child "B" this gives "A : B", and with only the child it
				// gives "B". With no child it gives "", even when a parent name exists.
				if (dsCategoriaLancamento != null) {
					if (dsCategoriaLancamentoPai != null)
						return (dsCategoriaLancamentoPai + " : " + dsCategoriaLancamento);
					else
						return dsCategoriaLancamento;
				}
				else
					return "";
			}
		}
		[NoAutoDataLayerFill]
		public string dsNomeContaFinanceira {
			get {
				// Prefers the origin account name and falls back to the destination name, which
				// can itself be null.
				if (dsNomeContaFinanceiraOrigem != null)
					return (dsNomeContaFinanceiraOrigem);
				else
					return dsNomeContaFinanceiraDestino;
			}
		}
  }
}
