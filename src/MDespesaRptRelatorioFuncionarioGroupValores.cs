/*
 * Has the same table, join and properties as MDespesaRptRelatorioFuncionarioGroup, but different
 * starting values: vlLancamento starts at decimal.MinValue.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[ DefaultTableName("TDespesa") ]
	[ Join(typeof(MDespesaRptRelatorioFuncionarioGroupValores), "cdLancamentoDespesa", JoinType.Inner, typeof(MLancamento), "cdLancamento") ]
	public class MDespesaRptRelatorioFuncionarioGroupValores : IMessage 
	{ 

		private decimal _vlLancamento = decimal.MinValue;
		private int     _cdLancamentoDespesa = int.MinValue;
    /// <summary>
    /// With no initializer, cdFatura starts at 0 here.
    /// </summary>
    private int		_cdFatura;

    public int cdLancamentoDespesa
		{
			get{return _cdLancamentoDespesa;}
			set{_cdLancamentoDespesa = value;}
		}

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
