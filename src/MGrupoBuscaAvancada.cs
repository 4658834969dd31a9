using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// 	Mensagem que guarda as informações do grupo e
	///  dos parametros referentes à busca da interrogação.
	/// </summary>
	[Serializable()]
	public class MGrupoBuscaAvancada : IMessage
	{
		#region Private Variables
		private string		_dsNomeGrupo;
		/// <summary>
		/// Defaults to AND, so the group's items must all match unless this is changed.
		/// </summary>
		private string		_dsCondicaoItems = "AND";
		private bool		_selecionado;       
		/// <summary>
		/// Parameters are nested within the group; they may be null when the group has none.
		/// </summary>
		private MParametroBuscaAvancada[] _items;	
		#endregion

		#region Public Properties

		/// <summary>
		/// 	Coleção de mensagens de parametro referentes ao grupo.
		/// </summary>
		[NoAutoDataLayerFill]
		public MParametroBuscaAvancada[] Items
		{
			get { return _items; }
			set { _items = value; }
		}

		/// <summary>
		/// 	Nome do grupo
		/// </summary>
		public string dsNomeGrupo
		{
			get { return _dsNomeGrupo; }
			set { _dsNomeGrupo = value; }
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
		/// 	Indica se esta mensagem recebeu seleção de item.
		/// </summary>
		public bool Selecionado
		{
			get { return _selecionado; }
			set { _selecionado = value; }
		}
		#endregion
	}
}
