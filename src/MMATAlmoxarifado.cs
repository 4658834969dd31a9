/*
 * Holds one TMATAlmoxarifado row, plus the owning company's name pulled through an inner join on
 * cdEmpresa to the MVADMEmpresa view. Beside the mapped columns it offers computed display text
 * and slots for a current quantity and an employee array. All of these extra members are marked
 * NoAutoDataLayerFill.
 */
using System.ComponentModel;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	using TORMETO.Framework;
	using System;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer;

	/// <summary> 
	/// Implementa a mensagem MMATAlmoxarifado
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TMATAlmoxarifado
	/// </remarks>
	/// 
	[Serializable()]
	[DefaultTableName("TMATAlmoxarifado")]
	[Join(typeof(MMATAlmoxarifado), "cdEmpresa", JoinType.Inner, typeof(MVADMEmpresa), "cdEmpresa")]
	public class MMATAlmoxarifado : IMessage
	{
		private int _cdEmpresa=Int32.MinValue;
		private int _cdAlmoxarifado=Int32.MinValue;
		private string _dsNome;
		private string _dsSAP;
		private bool _flAtivo;
		private string _dsNomeFilial;

		[PrimaryKey()]
		[Identity]
		public int cdAlmoxarifado{get{return _cdAlmoxarifado;}set{_cdAlmoxarifado = value;}}	

		[DefaultValue(Int32.MinValue)]
		public int cdEmpresa{get{return _cdEmpresa;}set{_cdEmpresa = value;}}

		public string dsNome{get{return _dsNome;}set{_dsNome = value;}}	

		public string dsSAP{get{return _dsSAP;}set{_dsSAP = value;}}	

		public bool flAtivo{get{return _flAtivo;}set{_flAtivo = value;}}	

		[DataReference(typeof(MVADMEmpresa), "dsMatrizFilial")]
		public string dsNomeFilial{get{return _dsNomeFilial;}set{_dsNomeFilial = value;}}

		[NoAutoDataLayerFill()]
		public string NomeHorario
		{
			// Appends the current local time to dsNome, so the value differs on every read. If
			// dsNome is null, the result is just the time text.
			get { return dsNome + DateTime.Now.ToString(); }
		}

		[NoAutoDataLayerFill()]
		public string dsAtivo
		{
			get
			{
				// Maps flAtivo to Portuguese yes/no text: false gives "Não" and true gives "Sim".
				if (!flAtivo)
					return "Não";
				else
					return "Sim";
			}
		}

		[NoAutoDataLayerFill()]
		public string nrQuantidadeAtual { get; set; }

		[NoAutoDataLayerFill()]
		public MMATAlmoxarifadoFuncionario[] Funcionarios { get; set; }
	}
}
