/*
 * Defines the hourly rate of one category within a price table, with display helpers that format
 * money and yes/no text. It also has a comparer that sorts these rows by category code, and two
 * subclasses that add joins to billing rules and to process groups. The base class
 * left-outer-joins MTabelaPreco and MCategoria to read their names and the category's default
 * hourly value and currency.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System.Collections;

namespace TORMETO.LawOffice.Messages {
	#region MTabelaPrecoCategoria
	[Serializable]
	[DefaultTableName("TTabelaPrecoCategoria")]
	[Join(typeof(MTabelaPrecoCategoria),"cdTabelaPreco",JoinType.LeftOuter,typeof(MTabelaPreco),"cdTabelaPreco")]
	[Join(typeof(MTabelaPrecoCategoria),"cdCategoria",JoinType.LeftOuter,typeof(MCategoria),"cdCategoria")]
	public class MTabelaPrecoCategoria: IMessage {
		#region Construtor
		public MTabelaPrecoCategoria(){}
		#endregion

		#region Declaração das variáveis
		private int _cdTabelaPrecoCategoria = Int32.MinValue;
		private int _cdTabelaPreco = Int32.MinValue;
		private string _dsTabelaPreco;
		private int _cdCategoria = Int32.MinValue;
		private string _dsCategoria;
		/// <summary>
		/// Both currencies default to Moeda.Real and both amounts to decimal.MinValue, so an
		/// untouched row shows a real currency with an unset amount.
		/// </summary>
		private Moeda _nrMoeda = Moeda.Real;
		private decimal _vlHora = decimal.MinValue;
		private decimal _vlHoraTrabalhadaPadrao = decimal.MinValue;
		private Moeda _nrMoedaHoraPadrao = Moeda.Real;
		private bool _inPadrao = false;
		/// <summary>
		/// Defaults to DateTime.Now at construction, so a new instance already holds the moment it
		/// was created.
		/// </summary>
		private DateTime _dtVigencia = DateTime.Now;

		#endregion

		#region Campos	
		[PrimaryKey, Identity]
		public int cdTabelaPrecoCategoria {
			get { return _cdTabelaPrecoCategoria; }
			set { _cdTabelaPrecoCategoria = value; }
		}
		public int cdTabelaPreco {
			get { return _cdTabelaPreco; }
			set { _cdTabelaPreco = value; }
		}
		[DataReference(typeof(MTabelaPreco),"dsNome")]
		public string dsTabelaPreco {
			get { return _dsTabelaPreco; }
			set { _dsTabelaPreco = value; }
		}
		public int cdCategoria {
			get { return _cdCategoria; }
			set { _cdCategoria = value; }
		}
		[DataReference(typeof(MCategoria),"dsNome")]
		public string dsCategoria {
			get { return _dsCategoria; }
			set { _dsCategoria = value; }
		}
		[DataReference(typeof(MCategoria),"vlHoraTrabalhada")]
		public decimal vlHoraTrabalhadaPadrao {
			get { return _vlHoraTrabalhadaPadrao; }
			set { _vlHoraTrabalhadaPadrao = value; }
		}
		[DataReference(typeof(MCategoria),"nrMoeda")]
		public Moeda nrMoedaHoraPadrao {
			get { return _nrMoedaHoraPadrao; }
			set { _nrMoedaHoraPadrao = value; }
		}
		/// <summary>
		/// When a currency is set, it prints the MoedaSigla translation followed by the amount with
		/// grouping and two decimals, so 1234.5 prints as the symbol and then 1,234.50. With
		/// Moeda.None it falls back to R$ plus the amount's default ToString, so 150m prints as R$
		/// 150 with no fixed decimals.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsHoraTrabalhadaPadrao {
			get { return (_nrMoedaHoraPadrao != Moeda.None ? 
								string.Format("{0} {1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), _nrMoedaHoraPadrao.ToString()), this._vlHoraTrabalhadaPadrao)
								: "R$ " + this._vlHoraTrabalhadaPadrao); }
		}
		public bool inPadrao {
			get { return _inPadrao; }
			set { _inPadrao = value; }
		}
		[NoAutoDataLayerFill()]
		public string dsPadrao {
			get { return this.inPadrao ? "Sim" : "Não"; }
		}
		public Moeda nrMoeda {
			get { return _nrMoeda; }
			set { _nrMoeda = value; }
		}
		/// <summary>
		/// Integer view of the same field as nrMoeda. The setter casts any int to Moeda, including
		/// values that match no named member.
		/// </summary>
		[NoAutoDataLayerFill()]
		public int nrMoedaINT {
			get { return (int)_nrMoeda; }
			set { _nrMoeda = (Moeda)value; }
		}
		[NoAutoDataLayerFill()]
		public string nrMoedaText {
			get{ return BindListObject.Translate(typeof(Moeda), this._nrMoeda.ToString());}
		}
		public decimal vlHora {
			get { return _vlHora; }
			set { _vlHora = value; }
		}
		[NoAutoDataLayerFill()]
		public DateTime dtVigencia
		{
			get { return _dtVigencia; }
			set { _dtVigencia = value; }
		}
		/// <summary>
		/// Same rule as dsHoraTrabalhadaPadrao, applied to this row's own nrMoeda and vlHora, so
		/// the two texts can show different currencies.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsValorHora {
			get { return (this.nrMoeda != Moeda.None ? 
								string.Format("{0} {1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), this.vlHora)
								: "R$ " + this.vlHora); }
		}
		#endregion
	}
	#endregion

	#region OrdenaTabelaPorCategoria
	/// <summary>
	/// Sorts rows in ascending cdCategoria order only; rows of the same category compare as equal,
	/// so this comparer sets no order among them.
	/// </summary>
	public class OrdenaTabelaPorCategoria : IComparer
	{

		#region IComparer Members

		public int Compare(object x, object y)
		{
			// Either cast throws InvalidCastException for any other type; a null argument passes
			// the cast and then throws NullReferenceException at cdCategoria.
			MTabelaPrecoCategoria objMTabelaPrecoCategoria1 = (MTabelaPrecoCategoria)x;
			MTabelaPrecoCategoria objMTabelaPrecoCategoria2 = (MTabelaPrecoCategoria)y;

			return objMTabelaPrecoCategoria1.cdCategoria.CompareTo(objMTabelaPrecoCategoria2.cdCategoria);
		}

		#endregion


	}
	#endregion

	#region MTabelaPrecoCategoriaRegraCobranca
	/// <summary>
	/// Adds a left-outer join from cdTabelaPreco to MRegraDeCobranca and exposes the matched rule's
	/// code in cdRegraDeCobranca, which starts at Int32.MinValue.
	/// </summary>
	[Serializable]
	[Join(typeof(MTabelaPrecoCategoria),"cdTabelaPreco",JoinType.LeftOuter,typeof(MRegraDeCobranca),"cdTabelaPreco")]
	public class MTabelaPrecoCategoriaRegraCobranca : MTabelaPrecoCategoria {
		#region Construtor
		public MTabelaPrecoCategoriaRegraCobranca(){}
		#endregion

		#region Declaração das variáveis
		private int _cdRegraDeCobranca = Int32.MinValue;
		#endregion

		#region Campos	
		[DataReference(typeof(MRegraDeCobranca),"cdRegraDeCobranca")]
		public int cdRegraDeCobranca {
			get { return _cdRegraDeCobranca; }
			set { _cdRegraDeCobranca = value; }
		}
		#endregion
	}
	#endregion

	#region MTabelaPrecoCategoriaGrupoRegraCobranca
	/// <summary>
	/// Chains a second left-outer join from the rule to MGrupoDeProcessosParaCobranca, so a row can
	/// carry both a rule code and its process-group code.
	/// </summary>
	[Serializable]
	[Join(typeof(MTabelaPrecoCategoria),"cdTabelaPreco",JoinType.LeftOuter,typeof(MRegraDeCobranca),"cdTabelaPreco")]
	[Join(typeof(MRegraDeCobranca),"cdGrupoDeProcessosParaCobranca",JoinType.LeftOuter,typeof(MGrupoDeProcessosParaCobranca),"cdGrupoDeProcessosParaCobranca")]
	public class MTabelaPrecoCategoriaGrupoRegraCobranca : MTabelaPrecoCategoria {
		#region Construtor
		public MTabelaPrecoCategoriaGrupoRegraCobranca(){}
		#endregion

		#region Declaração das variáveis
		private int _cdRegraDeCobranca = Int32.MinValue;
		private int _cdGrupoDeProcessosParaCobranca = Int32.MinValue;
		#endregion

		#region Campos	
		[DataReference(typeof(MRegraDeCobranca),"cdRegraDeCobranca")]
		public int cdRegraDeCobranca {
			get { return _cdRegraDeCobranca; }
			set { _cdRegraDeCobranca = value; }
		}
		[DataReference(typeof(MGrupoDeProcessosParaCobranca),"cdGrupoDeProcessosParaCobranca")]
		public int cdGrupoDeProcessosParaCobranca {
			get { return _cdGrupoDeProcessosParaCobranca; }
			set { _cdGrupoDeProcessosParaCobranca = value; }
		}
		#endregion
	}
	#endregion
}
