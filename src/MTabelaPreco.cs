/*
 * Holds an office's price table with its name. Two arrays marked NoAutoDataLayerFill hold the
 * billing rules and the per-category rates tied to it, and two helper flags report whether each
 * array has any elements.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
	#region MTabelaPreco
	[Serializable]
	[DefaultTableName("TTabelaPreco")]
	public class MTabelaPreco: IMessage {
		#region Construtor
		public MTabelaPreco(){}
		#endregion

		#region Declaração das variáveis
		/// <summary>
		/// Codes start at Int32.MinValue so an unsaved table can be told apart from code 0; both
		/// arrays start null.
		/// </summary>
		private int _cdTabelaPreco = Int32.MinValue;
		private int _cdEscritorio = Int32.MinValue;
		private string _dsNome;
		private MRegraDeCobranca[] _RegraDeCobrancas;
		private MTabelaPrecoCategoria[] _TabelaPrecoCategorias;
		#endregion

		#region Campos	
		[PrimaryKey, Identity]
		public int cdTabelaPreco {
			get { return _cdTabelaPreco; }
			set { _cdTabelaPreco = value; }
		}
		public int cdEscritorio {
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}
		public string dsNome {
			get { return _dsNome; }
			set { _dsNome = value; }
		}
		[NoAutoDataLayerFill()]
		public MRegraDeCobranca[] RegraDeCobrancas {
			get { return _RegraDeCobrancas; }
			set { _RegraDeCobrancas = value; }
		}
		[NoAutoDataLayerFill()]
		public MTabelaPrecoCategoria[] TabelaPrecoCategorias {
			get { return _TabelaPrecoCategorias; }
			set { _TabelaPrecoCategorias = value; }
		}
		#endregion

		#region "Auxiliares"
		/// <summary>
		/// True only when the array exists and has at least one element, so null and an empty array
		/// both give false.
		/// </summary>
		public bool _hasRegraDeCobrancas{
			get{ return (_RegraDeCobrancas != null) && (_RegraDeCobrancas.Length > 0); }
		}

		public bool _hasTabelaPrecoCategorias{
			get{ return (_TabelaPrecoCategorias != null) && (_TabelaPrecoCategorias.Length > 0); }
		}
		#endregion
	}
	#endregion
}
