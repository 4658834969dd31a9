/*
 * Row message for TPUSHistorico recording a push history entry: its type, key text, registration
 * time, supplier, process, and the cdFuncionario code and dsFuncionario text. cdHistoricoDoPush is
 * the primary key and identity.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages.Push
{
	[DefaultTableNameAttribute("TPUSHistorico")]
	public class MPUSHistorico : IMessage
	{
		/// <summary>
		/// Unlike most other Push messages here, none of these fields has an initializer. Ints
		/// start at 0, dtRegistro starts at default(DateTime), which equals DateTime.MinValue, and
		/// both enums start at whichever member has the value 0.
		/// </summary>
		private int _cdHistoricoDoPush;
		private string _dsChave;
		private DateTime _dtRegistro;
		private HistoricoPush _nrTipo;
		private FornecedorPush _nrFornecedor;
		private int _cdProcesso;
		private int _cdFuncionario;
		private string _dsFuncionario;

		public HistoricoPush nrTipo
		{
			get
			{
				return _nrTipo;
			}
			set
			{
				_nrTipo = value;
			}
		}

		public DateTime dtRegistro
		{
			get
			{
				return _dtRegistro;
			}
			set
			{
				_dtRegistro = value;
			}
		}

		public string dsChave
		{
			get
			{
				return _dsChave;
			}
			set
			{
				_dsChave = value;
			}
		}

		[PrimaryKeyAttribute]
		[IdentityAttribute]
		public int cdHistoricoDoPush
		{
			get
			{
				return _cdHistoricoDoPush;
			}
			set
			{
				_cdHistoricoDoPush = value;
			}
		}

		public FornecedorPush nrFornecedor
		{
			get
			{
				return _nrFornecedor;
			}
			set
			{
				_nrFornecedor = value;
			}
		}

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

		public int cdFuncionario
		{
			get
			{
				return _cdFuncionario;
			}
			set
			{
				_cdFuncionario = value;
			}
		}

		public string dsFuncionario
		{
			get
			{
				return _dsFuncionario;
			}
			set
			{
				_dsFuncionario = value;
			}
		}
	}
}
