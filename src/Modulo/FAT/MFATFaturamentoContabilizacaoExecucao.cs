/*
 * Maps one row of TFATFaturamentoContabilizacaoExecucao: a dated run with a label, a start and end
 * period and the employee who ran it. The class-level JoinAttribute inner-joins cdFuncionario to
 * MFuncionarioBase.cdFuncionario, and that join is how dsFuncionario receives the employee's
 * dsNome. Because the join is inner, a row whose cdFuncionario has no match is dropped from such a
 * joined read.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;


namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	[Serializable]
	[DefaultTableNameAttribute("TFATFaturamentoContabilizacaoExecucao")]
	[JoinAttribute(typeof(MFATFaturamentoContabilizacaoExecucao), "cdFuncionario", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    public class MFATFaturamentoContabilizacaoExecucao : IMessage
	{
		#region Instantiating variables
		/// <summary>
		/// Int keys start at Int32.MinValue rather than 0, and dates at DateTime.MinValue, so unset
		/// fields can be detected by comparing with those values.
		/// </summary>
		private int _cdFaturamentoContabilizacaoExecucao = Int32.MinValue;
		private string _dsRotulo;
		private DateTime _dtExecucao = DateTime.MinValue;
		private int _cdFuncionario = Int32.MinValue;
		private DateTime _dtInicio = DateTime.MinValue;
		private DateTime _dtFinal = DateTime.MinValue;
		private int _cdFaturamentoConciliacaoExecucao = Int32.MinValue;
		#endregion

		#region Propriedades
		[PrimaryKeyAttribute()]
		[IdentityAttribute()]
		public int cdFaturamentoContabilizacaoExecucao {
			get { return _cdFaturamentoContabilizacaoExecucao; }
			set { _cdFaturamentoContabilizacaoExecucao = value; }
		}
		public string dsRotulo {
			get { return _dsRotulo; }
			set { _dsRotulo = value; }
		}
		public DateTime dtExecucao {
			get { return _dtExecucao; }
			set { _dtExecucao = value; }
		}
		public int cdFuncionario {
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}
		public DateTime dtInicio {
			get { return _dtInicio; }
			set { _dtInicio = value; }
		}
		public DateTime dtFinal {
			get { return _dtFinal; }
			set { _dtFinal = value; }
		}
		public int cdFaturamentoConciliacaoExecucao {
			get { return _cdFaturamentoConciliacaoExecucao; }
			set { _cdFaturamentoConciliacaoExecucao = value; }
		}
		#endregion

		#region AutoDataLayer
		/// <summary>
		/// Has no backing field. The value comes from MFuncionarioBase.dsNome through the
		/// class-level join and stays null until the data layer fills it.
		/// </summary>
		[DataReferenceAttribute(typeof(MFuncionarioBase), "dsNome")]
		public string dsFuncionario { get; set; }
		#endregion
	}
}
