/*
 * Expense row for a per-employee report. It inherits MLancamento's fields and adds the expense
 * key, category, kilometre quantity and paid value, invoice and history. The attributes pair
 * cdLancamentoDespesa with MLancamento.cdLancamento as a FullJoin, where MDespesa uses an inner
 * join. They also left-join MCategoriaDespesa on cdCategoriaDeDespesa, so dsCategoriaDespesa can
 * name MCategoriaDespesa.dsGrupo.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[ Serializable ]
	[ DefaultTableName("TDespesa") ]
	[ Join(typeof(MDespesaRptRelatorioFuncionario), "cdLancamentoDespesa", JoinType.FullJoin, typeof(MLancamento), "cdLancamento") ]
	[ Join(typeof(MDespesaRptRelatorioFuncionario), "cdCategoriaDeDespesa", JoinType.Left, typeof(MCategoriaDespesa), 
          "cdCategoriaDeDespesa") ]
	public class MDespesaRptRelatorioFuncionario : MLancamento
	{
	 #region Variáveis

    /// <summary>
    /// Codes start at int.MinValue and decimals at decimal.MinValue until a value is assigned.
    /// </summary>
    private int               _cdLancamentoDespesa = int.MinValue;

    private string            _dsCategoriaDespesa;
    private int               _cdCategoriaDeDespesa = int.MinValue;
    private decimal           _qtKM = decimal.MinValue;
    private decimal           _vlPagoKM = decimal.MinValue;
    private int						    _cdFatura = int.MinValue;
    private string            _dsHistorico;
    #endregion

    #region Propriedades
		 [PrimaryKey]
    public int cdLancamentoDespesa
		{
			get{return _cdLancamentoDespesa;}
			set{_cdLancamentoDespesa = value;}
		}

    public int cdCategoriaDeDespesa
		{
			get{return _cdCategoriaDeDespesa;}
			set{_cdCategoriaDeDespesa = value;}
		}

    [ DataReference(typeof(MCategoriaDespesa), "dsGrupo") ]
    public string dsCategoriaDespesa
		{
			get{return _dsCategoriaDespesa;}
			set{_dsCategoriaDespesa = value;}
		}
    
    #region Relatório
		public decimal qtKM
		{
			get{return _qtKM;}
			set{_qtKM = value;}
		}

		public decimal vlPagoKM
		{
			get{return _vlPagoKM;}
			set{_vlPagoKM = value;}
		}

	  public int cdFatura
		{
			get{return _cdFatura;}
			set{_cdFatura = value;}
		}

    public string dsHistorico
		{
			get{return _dsHistorico;}
			set{_dsHistorico = value;}
		}
		#endregion
		#endregion
	} 
} 
