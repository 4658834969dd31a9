/*
 * Extends the index entry with the name of its table. The Join attribute pairs
 * MCalcMonetarioTabelaIndiceDados.cdTabela with MCalcMonetarioTabelaIndice.cdTabela as an INNER
 * join. dsNomeTabela carries a DataReference to that table's dsNome.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Join(typeof(MCalcMonetarioTabelaIndiceDados), "cdTabela", TORMETO.Framework.Data.JoinType.INNER, typeof(MCalcMonetarioTabelaIndice), "cdTabela")]
	public class MCalcMonetarioTabelaIndiceValores : MCalcMonetarioTabelaIndiceDados
	{
        private string _dsNomeTabela;

        [DataReference(typeof(MCalcMonetarioTabelaIndice), "dsNome")]
        public string dsNomeTabela
        {
            get { return _dsNomeTabela; }
            set { _dsNomeTabela = value; }
        }
	}
}
