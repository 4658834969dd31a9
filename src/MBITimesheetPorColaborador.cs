/*
 * Holds one row of timesheet detail per employee: client, case, employee and task type codes,
 * logged, suggested and billed minutes, folder, descriptive texts, a date, a sheet code and a
 * billable flag. Unlike the sibling rows it uses auto-properties, so the sentinel starting values
 * are set in the constructor instead of field initialisers. Each property carries a
 * ColumnAttributes with a column name, a type and false.
 */
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MBITimesheetPorColaborador : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Sets every int property to int.MinValue, the date to DateTime.MinValue and the task type
        /// to TipoDeTarefa.None; the string properties stay null and inFaturavel stays false, since
        /// the constructor does not touch them.
        /// </summary>
        public MBITimesheetPorColaborador()
        {
            dtExecucao = DateTime.MinValue;

            nrPasta = int.MinValue;
            nrQtdMinutosFaturados = int.MinValue;
            nrQtdMinutosSugeridos = int.MinValue;
            nrQtdMinutosLancados = int.MinValue;
            nrTipoTarefa = TipoDeTarefa.None;
            cdFuncionario = int.MinValue;
            cdProcesso = int.MinValue;
            cdCliente = int.MinValue;
            cdPlanilhaHoras = int.MinValue;            
        }

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdCliente", typeof(Int32), false)]
		public int cdCliente
		{ get; set; }

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdProcesso", typeof(Int32), false)]
		public int cdProcesso
		{ get; set; }

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdFuncionario", typeof(Int32), false)]
		public int cdFuncionario
		{ get; set; }
        
		/// <summary>
		/// The column type given here is the enum TipoDeTarefa itself rather than Int32.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrTipoTarefa", typeof(TipoDeTarefa), false)]
		public TipoDeTarefa nrTipoTarefa
		{ get; set; }
        
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQtdMinutosLancados", typeof(Int32), false)]
		public int nrQtdMinutosLancados
		{ get; set; }
        
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQtdMinutosSugeridos", typeof(Int32), false)]
		public int nrQtdMinutosSugeridos
		{ get; set; }
        
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQtdMinutosFaturados", typeof(Int32), false)]
		public int nrQtdMinutosFaturados
		{ get; set; }
        
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrPasta", typeof(Int32), false)]
		public int nrPasta
		{ get; set; }
        
		/// <summary>
		/// Several column names differ from their property names: dsFuncionario maps to
		/// dsNomeFuncionario, dsCliente to dsNomeCliente, and dsArea, dsPasta and dsRito below
		/// follow the same dsNome prefix.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeFuncionario", typeof(String), false)]
		public string dsFuncionario
		{ get; set; }
        
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeCliente", typeof(String), false)]
		public string dsCliente
		{ get; set; }

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsSituacao", typeof(String), false)]
		public string dsSituacao
		{ get; set; }

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeArea", typeof(String), false)]
		public string dsArea
		{ get; set; }

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomePasta", typeof(String), false)]
		public string dsPasta
		{ get; set; }

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeRito", typeof(String), false)]
		public string dsRito
		{ get; set; }

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsPoloAtivo", typeof(String), false)]
		public string dsPoloAtivo
		{ get; set; }

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsPoloPassivo", typeof(String), false)]
		public string dsPoloPassivo
		{ get; set; }

		/// <summary>
		/// dsProcessoTitulo reads column dsAlocacao, a name unlike the property's, so searching by
		/// property name will not find the column string.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsAlocacao", typeof(String), false)]
		public string dsProcessoTitulo
		{ get; set; }

		/// <summary>
		/// Here dtExecucao maps to column dtExecucao, whereas the per-client, per-case and revenue
		/// rows map the same property name to dtMesAno.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtExecucao", typeof(DateTime), false)]
		public DateTime dtExecucao
		{ get; set; }

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdPlanilhaHoras", typeof(Int32), false)]
		public int cdPlanilhaHoras
		{ get; set; }

		/// <summary>
		/// inFaturavel is the only bool and has no sentinel; when not filled it reads false, so an
		/// unfilled row looks the same as a non-billable one.
		/// </summary>
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("inFaturavel", typeof(Boolean), false)]
		public bool inFaturavel
		{ get; set; }
	}
}
