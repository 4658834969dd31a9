/*
 * Maps rows of TMONLancamentoFinanceiro left-joined, via cdParametrizacaoBoleto, to
 * MParametrizacaoBoletoCobranca. The join supplies the bank name and collection portfolio, which
 * dsParametrizacaoBoleto turns into one label. Selecionado is a selection flag that the data layer
 * does not fill.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Nova classe será usada devido a data type do campo cdLancamentoParametrizacaoBoleto.
	/// </summary>
	[Serializable]
	[DefaultTableName("TMONLancamentoFinanceiro")]
	[Join(typeof(MMONLancamentoBoletos),
		"cdParametrizacaoBoleto", 
		JoinType.LeftJoin, 
		typeof(MParametrizacaoBoletoCobranca),
		"cdParametrizacao")]
	public class MMONLancamentoBoletos : MMONLancamentoFinanceiro
	{
		private bool _Selecionado = false;
		private string _dsNomeBanco;
		private string _dsCarteiraCobranca;

		[NoAutoDataLayerFill]
		public bool Selecionado
		{
			get { return _Selecionado; }
			set { _Selecionado = value; }
		}
		[DataReference(typeof(MParametrizacaoBoletoCobranca), "dsNomeBanco")]
		public string dsNomeBanco
		{
			get { return _dsNomeBanco; }
			set { _dsNomeBanco = value; }
		}
		[DataReference(typeof(MParametrizacaoBoletoCobranca), "dsCarteiraCobranca")]
		public string dsCarteiraCobranca
		{
			get { return _dsCarteiraCobranca; }
			set { _dsCarteiraCobranca = value; }
		}
		[NoAutoDataLayerFill]
		public string dsParametrizacaoBoleto
		{
		    // Uses the label only when the bank name is non-null and non-empty, so "X" with
		    // portfolio "9" gives "X - Carteira No. 9". An entry the left join left unmatched has
		    // a null name and gets the fixed message instead.
		    get { return (( _dsNomeBanco != null && _dsNomeBanco.Length>0)? (_dsNomeBanco + " - Carteira No. " + _dsCarteiraCobranca) : "O lançamento não possui uma parametrização definida"); }
		}
	}
}
