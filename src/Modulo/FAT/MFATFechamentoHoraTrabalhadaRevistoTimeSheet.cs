// ************************************************************
// Projeto Generator - Classe gerada - NÃO MODIFICAR
// Classe Wrapper da tabela TFATFechamentoHoraTrabalhadaRevisto 
// gerado por Projetoj Auto Generator em: 14/11/2013 11:57:58
// ************************************************************
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Reads the same table as its base class and adds three values from joined rows: the
    /// nrQtdMinutos of MPlanilhaHoras, the nrSequencia of MProcesso and the cdContaDeAcesso of
    /// MContaDeAcesso. The joins chain from cdPlanilhaHoras to MPlanilhaHoras, then by cdProcesso
    /// to MProcesso, and link cdFuncionarioNota to MContaDeAcesso. The last two are Inner rather
    /// than Left, so in SQL terms only rows that have both matches are kept.
    /// </summary>
    [Serializable]
    [DefaultTableNameAttribute("TFATFechamentoHoraTrabalhadaRevisto")]
    [JoinAttribute(typeof(MFATFechamentoHoraTrabalhadaRevistoTimeSheet), "cdPlanilhaHoras", JoinType.Left, typeof(MPlanilhaHoras), "cdPlanilhaHoras")]
    [JoinAttribute(typeof(MPlanilhaHoras), "cdProcesso", JoinType.Inner, typeof(MProcesso), "cdProcesso")]
	[JoinAttribute(typeof(MFATFechamentoHoraTrabalhadaRevisto), "cdFuncionarioNota", JoinType.Inner, typeof(MContaDeAcesso), "cdFuncionario")]
	public class MFATFechamentoHoraTrabalhadaRevistoTimeSheet : MFATFechamentoHoraTrabalhadaRevisto
	{

		private int _nrQtdMinutosOriginal = Int32.MinValue;

		/// <summary>
		/// Gives the minute count as stored in MPlanilhaHoras, alongside the base's
		/// nrQtdMinutosEfetivo and nrQtdMinutosFaturado for this row.
		/// </summary>
		[DataReferenceAttribute(typeof(MPlanilhaHoras), "nrQtdMinutos")]
		public int nrQtdMinutosOriginal
		{
			get { return _nrQtdMinutosOriginal; }
			set { _nrQtdMinutosOriginal = value; }
		}

		private int _nrSequencia = Int32.MinValue;

		[DataReferenceAttribute(typeof(MProcesso), "nrSequencia")]
		public int nrSequencia
		{
			get { return _nrSequencia; }
			set { _nrSequencia = value; }
		}
        
		private int _cdContaDeAcesso = Int32.MinValue;

		[DataReferenceAttribute(typeof(MContaDeAcesso), "cdContaDeAcesso")]
		public int cdContaDeAcesso
		{
			get { return _cdContaDeAcesso; }
			set { _cdContaDeAcesso = value; }
		}
        
		private string _dsFuncionario;
		

	}
}
