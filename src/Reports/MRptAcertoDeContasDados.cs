/*
 * Holds one detail row of the settlement report. Both codes start at int.MinValue and tipo starts
 * at None to mean "not set", while the two strings start as null.
 */
namespace TORMETO.LawOffice.Messages.Reports {
	public class MRptAcertoDeContasDados
	{
		private int _cdSolicitacao = int.MinValue;
		private int _cdDespesa = int.MinValue;
		private TipoDoAcertoDeContas _tipo = TipoDoAcertoDeContas.None;

		public int cdSolicitacao
		{
			get { return _cdSolicitacao; }
			set { _cdSolicitacao = value; }
		}

		public string dsNomeLiberador { get; set; }
	
		public int cdDespesa
		{
			get { return _cdDespesa; }
			set { _cdDespesa = value; }
		}

		public string dsDescricao { get; set; }

		public TipoDoAcertoDeContas tipo
		{
			get { return _tipo; }
			set { _tipo = value; }
		}
		
	}
}
