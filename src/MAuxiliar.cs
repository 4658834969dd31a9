/*
 * Bundles arrays of clients, processes and employees into one serializable message. Each _has
 * property returns true only when its array is non-null and holds at least one element, so callers
 * can check for content without a separate null test.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	public class MAuxiliar : IMessage	{
	
		#region Private Variables
		private MClienteBase[] _Clientes;
		private MProcesso[] _Processos;
		private MFuncionarioSimplesBase[] _Funcionarios;
		#endregion
		
		#region Public Properties
		public MClienteBase[] Clientes
		{
		    get { return _Clientes; }
		    set { _Clientes = value; }
		}
		
		public MProcesso[] Processos
		{
		    get { return _Processos; }
		    set { _Processos = value; }
		}
		
		public MFuncionarioSimplesBase[] Funcionarios
		{
		    get { return _Funcionarios; }
		    set { _Funcionarios = value; }
		}
		
		/// <summary>
		/// A null array and an empty array both give false.
		/// </summary>
		public bool _hasClientes 
		{ 
			get { return ( _Clientes != null  &&  _Clientes.Length > 0 ); }
		}
		
		public bool _hasProcessos 
		{ 
			get { return ( _Processos != null  &&  _Processos.Length > 0 ); }
		}
		
		public bool _hasFuncionarios 
		{ 
			get { return ( _Funcionarios != null  &&  _Funcionarios.Length > 0 ); }
		}
		#endregion
	}
}
