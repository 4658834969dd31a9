/*
 * Models a purchase request. MSolicitacaoDeCompraBase holds the stored fields plus computed,
 * non-filled text for the money values and the status. MSolicitacaoDeCompra adds the approver's
 * and requester's names, read through joins to employee types.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages {
	[Serializable]
	[DefaultTableName( "TSolicitacaoCompra" )]
	public class MSolicitacaoDeCompraBase : IMessage {

		[PrimaryKey, Identity]
		public int cdSolicitacaoCompra { get; set; }

		public int cdSolicitante { get; set; }

		public int cdAprovador { get; set; }

		public DateTime dtDataSolicitacao { get; set; }

		public DateTime dtDataCompra { get; set; }

		public string dsDescricao { get; set; }

		public string dsJustificativa { get; set; }

		public int nrQuantidade { get; set; }

		public decimal vlEstimado { get; set; }

		/// <summary>
		/// Prefixes R$ with no space and pads to two decimals, so 1234.5 becomes R$1,234.50 under a
		/// culture that uses comma grouping.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsValorEstimado{
			get{return "R$" + vlEstimado.ToString("###,##0.00");}
		}

		public decimal vlCompra { get; set; }

		[NoAutoDataLayerFill()]
		public string dsValorCompra {
			get { return "R$" + vlCompra.ToString( "###,##0.00" ); }
		}

		public string dsContrato { get; set; }

		public StatusDeSolicitacaoDeCompra nrStatus { get; set; }

		[NoAutoDataLayerFill()]
		public string nrStatusText {
			// If Translate throws, the catch returns the bare enum name, so a failed lookup yields
			// raw text instead of an exception.
			get {

				try {

					return TORMETO.Framework.Windows.Forms.BindListObject
						.Translate( typeof( StatusDeSolicitacaoDeCompra ), nrStatus.ToString() );

				} catch {					
					return nrStatus.ToString();
				}				
			}
		}

		/// <summary>
		/// Every instance passes through ApplyDefaultValues at construction, before the caller sets
		/// any property.
		/// </summary>
		public MSolicitacaoDeCompraBase() {

			this.ApplyDefaultValues();

		}
	}

	/// <summary>
	/// Both joins are LeftOuter. Two distinct types, MFuncionarioBase and _MFuncionarioBase, give
	/// cdAprovador and cdSolicitante separate joins, so each DataReference below reads dsNome from
	/// its own side.
	/// </summary>
	[Serializable]
	[Join( typeof( MSolicitacaoDeCompra ), "cdAprovador", JoinType.LeftOuter,
		typeof( MFuncionarioBase ), "cdFuncionario" )]
	[Join( typeof( MSolicitacaoDeCompra ), "cdSolicitante", JoinType.LeftOuter,
		typeof( _MFuncionarioBase ), "cdFuncionario" )]
	public class MSolicitacaoDeCompra : MSolicitacaoDeCompraBase {

		[DataReference( typeof( MFuncionarioBase ), "dsNome" )]
		public string dsAprovador { get; set; }

		[DataReference( typeof( _MFuncionarioBase ), "dsNome" )]
		public string dsSolicitante { get; set; }	

	}
}
