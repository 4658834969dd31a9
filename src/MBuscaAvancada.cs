using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// 	Mensagem que guarda as informações do item, referente à busca da interrogação.
	/// </summary>
	[Serializable()]
	public class MBuscaAvancada : IMessage
	{

		#region Private Variables
		/// <summary>
		/// Every field holds raw text that is used to build the query.
		/// </summary>
		private string _dsOperador;
		private string _dsCampoTabela;
		private string _dsOperacao;
		private string _dsValor;
		/// <summary>
		/// Holds the join text needed for the table in dsCampoTabela.
		/// </summary>
		private string _dsInnerJoin;
		/// <summary>
		/// Items nest recursively, one level per sub-condition.
		/// </summary>
		private MBuscaAvancada[] _items;

		#endregion
		
		#region Public Properties	

		/// <summary>
		/// 	Coleção de mensagens de item referentes ao parametro.
		/// </summary>
		[NoAutoDataLayerFill]
		public MBuscaAvancada[] Items
		{
			get { return _items; }
			set { _items = value; }
		}	
		
		/// <summary>
		/// 	Operador do item.
		/// </summary>
		public string dsOperador
		{
			get { return _dsOperador; }
			set { _dsOperador = value; }
		}	
		
		/// <summary>
		/// 	String da tabela.campo  que o item representa.
		/// </summary>
		public string dsCampoTabela
		{
			get { return _dsCampoTabela; }
			set { _dsCampoTabela = value; }
		}
		
		/// <summary>
		/// 	Operação da tabela para execução da consulta.
		/// </summary>
		public string dsOperacao
		{
			get { return _dsOperacao; }
			set { _dsOperacao = value; }
		}

		/// <summary>
		/// 	Valor do campo tabela para execução da consulta.
		/// </summary>
		public string dsValor
		{
			get { return _dsValor; }
			set { _dsValor = value; }
		}
		
		/// <summary>
		/// 	string referente às colunas e tabelas que deverão ser comparadas através do JOIN.
		/// </summary>
		public string dsInnerJoin
		{
			get { return _dsInnerJoin; }
			set { _dsInnerJoin = value; }
		}	
		
		#endregion
	}
}
