using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// 	Mensagem que guarda as informações dos parametros e
	/// seus itens referentes à busca da interrogação.
	/// </summary>
	[Serializable()]
	public class MParametroBuscaAvancada : IMessage
	{
		#region Private Variables
		private string		_dsIdentificador;
		private string		_dsNome;
		/// <summary>
		/// Both conditions default to AND, one joining this parameter to its siblings and the other
		/// joining its child items.
		/// </summary>
		private string		_dsCondicao = "AND";
		private string		_dsCondicaoItems = "AND";
		private bool		_selecionado;        
		/// <summary>
		/// Parameters can nest to any depth through Items.
		/// </summary>
		private MParametroBuscaAvancada[] _items;	
		#endregion

		#region Public Properties

		/// <summary>
		/// 	Coleção de mensagens de parametro referentes ao parametro.
		/// </summary>
		[NoAutoDataLayerFill]
		public MParametroBuscaAvancada[] Items
		{
			get { return _items; }
			set { _items = value; }
		}

		/// <summary>
		/// 	Identificador do Param 
		/// </summary>
		public string dsIdentificador
		{
			get { return _dsIdentificador; }
			set { _dsIdentificador = value; }
		}

		/// <summary>
		/// 	Nome do Param
		/// </summary>
		public string dsNome
		{
			get { return _dsNome; }
			set { _dsNome = value; }
		}

		/// <summary>
		/// 	Tipo da condição da busca do param.
		/// </summary>
		public string dsCondicao
		{
			get { return _dsCondicao; }
			set { _dsCondicao = value; }
		}

		/// <summary>
		/// 	Condição que mescla as consultas dos itens.
		/// </summary>
		public string dsCondicaoItems
		{
			get { return _dsCondicaoItems; }
			set { _dsCondicaoItems = value; }
		}
		
		/// <summary>
		/// 	indica se esta mensagem recebeu seleção de item.
		/// </summary>
		public bool Selecionado
		{
			get { return _selecionado; }
			set { _selecionado = value; }
		}
		#endregion
	}
}
