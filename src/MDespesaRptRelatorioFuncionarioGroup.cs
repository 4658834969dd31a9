/*
 * Holds only the key, amount and invoice code for the employee report's grouping, from TDespesa
 * inner-joined to MLancamento on cdLancamentoDespesa = cdLancamento.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[ DefaultTableName("TDespesa") ]
	[ Join(typeof(MDespesaRptRelatorioFuncionarioGroup), "cdLancamentoDespesa", JoinType.Inner, typeof(MLancamento), "cdLancamento") ]
	public class MDespesaRptRelatorioFuncionarioGroup : IMessage 
	{ 

		private decimal _vlLancamento = int.MinValue;
		private int     _cdLancamentoDespesa = int.MinValue;
    private int		_cdFatura = int.MinValue;

    /// <summary>
    /// Chave primaria de MLancamento (e nao de sua tabela)
    /// </summary>
    public int cdLancamentoDespesa
		{
			get { return _cdLancamentoDespesa; }
			set { _cdLancamentoDespesa = value; }
		}

		/// <summary>
		/// Like the other group classes, vlLancamento carries a DataReference to MLancamento that
		/// names no column.
		/// </summary>
		[ DataReference(typeof(MLancamento)) ]
		public decimal vlLancamento
		{
			get{return _vlLancamento;}
			set{_vlLancamento = value;}
		}    

    public int cdFatura
    {
      get { return _cdFatura; }
      set { _cdFatura = value; }
    }
	}
}
