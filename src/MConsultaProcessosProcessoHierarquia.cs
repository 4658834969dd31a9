/*
 * Row of VProcessoHierarquia, tagged with NolockAttribute. It holds a process code plus seven
 * string columns: RamoJudicial, Estado, Cidade, Regiao, Tipo, Local and Vara. No property carries
 * PrimaryKey. cdProcesso is the only integer field and starts at Int32.MinValue. Every string
 * stays null until assigned. Property names keep the capitalised form of their backing fields
 * rather than a cd or ds prefix.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("VProcessoHierarquia")]
	[NolockAttribute()]
	public class MConsultaProcessosProcessoHierarquia : IMessage
	{
		#region Fields

		private int _cdProcesso = Int32.MinValue;
		private string _RamoJudicial;
		private string _Estado;
		private string _Cidade;
		private string _Regiao;
		private string _Tipo;
		private string _Local;
		private string _Vara;

		#endregion

		#region Properties

		public int cdProcesso
		{
			get
			{
				return _cdProcesso;
			}
			set
			{
				_cdProcesso = value;
			}
		}

		public string RamoJudicial
		{
			get
			{
				return _RamoJudicial;
			}
			set
			{
				_RamoJudicial = value;
			}
		}

		public string Estado
		{
			get
			{
				return _Estado;
			}
			set
			{
				_Estado = value;
			}
		}

		public string Cidade
		{
			get
			{
				return _Cidade;
			}
			set
			{
				_Cidade = value;
			}
		}

		public string Regiao
		{
			get
			{
				return _Regiao;
			}
			set
			{
				_Regiao = value;
			}
		}

		public string Tipo
		{
			get
			{
				return _Tipo;
			}
			set
			{
				_Tipo = value;
			}
		}

		public string Local
		{
			get
			{
				return _Local;
			}
			set
			{
				_Local = value;
			}
		}

		public string Vara
		{
			get
			{
				return _Vara;
			}
			set
			{
				_Vara = value;
			}
		}
		#endregion

	}
}
