/*
 * Reads TRegistroFechamentoContaCliente rows together with the invoice each one names through
 * cdFatura, using a LeftOuter join to MFatura. Currency, client, process, rule type, invoice key
 * and value come from the row itself. Agravo, desconto, honorario and cotacao come from MFatura
 * through DataReference attributes that give no column name.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName( "TRegistroFechamentoContaCliente" )]
	[Join( typeof( MValorHorasTrabalhadas ),
		"cdFatura", JoinType.LeftOuter,
		typeof( MFatura ), "cdFatura" )]
	public class MValorHorasTrabalhadas: IMessage
	{
		private Moeda _nrMoeda = Moeda.Real;
		public Moeda nrMoeda {
			get { return _nrMoeda; }
			set { _nrMoeda = value; }
		}

		private int _cdCliente = Int32.MinValue;
		public int cdCliente {
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		private int _cdProcesso = Int32.MinValue;
		public int cdProcesso {
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}

		/// <summary>
		/// Protected, unlike the other backing fields; starts at None until set.
		/// </summary>
		protected TipoDeRegraDeCobranca _nrTipoRegraCobranca = TipoDeRegraDeCobranca.None;
		public TipoDeRegraDeCobranca nrTipoRegraCobranca {
			get { return _nrTipoRegraCobranca; }
			set { _nrTipoRegraCobranca = value; }
		}

		/// <summary>
		/// Join key to MFatura; stays int.MinValue when no invoice is set on the row.
		/// </summary>
		private int _cdFatura = Int32.MinValue;
		public int cdFatura {
			get { return _cdFatura; }
			set { _cdFatura = value; }
		}

		private decimal _vlValor = -1;
		public decimal vlValor {
			get { return _vlValor; }
			set { _vlValor = value; }
		}

		private decimal _vlAgravo=-1;
		/// <summary>
		/// Like the three DataReference properties below, names only the referenced type and not a
		/// column; all four start at -1.
		/// </summary>
		[DataReference( typeof( MFatura ) )]
		public decimal vlAgravo {
			get { return _vlAgravo; }
			set { _vlAgravo = value; }
		}

		private decimal _vlDesconto = -1;
		[DataReference( typeof( MFatura ) )]
		public decimal vlDesconto {
			get { return _vlDesconto; }
			set { _vlDesconto = value; }
		}

		private decimal _vlFaturaHonorario = -1;
		[DataReference( typeof( MFatura ) )]
		public decimal vlFaturaHonorario {
			get { return _vlFaturaHonorario; }
			set { _vlFaturaHonorario = value; }
		}

		private decimal _vlCotacao = -1;
		[DataReference( typeof( MFatura ) )]
		public decimal vlCotacao {
			get { return _vlCotacao; }
			set { _vlCotacao = value; }
		}
	}
}
