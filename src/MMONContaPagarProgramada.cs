/*
 * Holds one scheduled payable entry as a data message built on MMONLancamentoRecorrenteSimples.
 * The join attributes link the entry to its category, that category's parent (through the
 * _MMONCategoriaLancamento2 alias), its origin account and its approver, and each DataReference
 * property takes that table's name column. Properties marked NoAutoDataLayerFill are left to the
 * caller or computed from the others. Approver names and the "parent : child" category label come
 * from getters that combine these values.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Modulo.ADM;
using TORMETO.LawOffice.Messages.Modulo.FIN;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// The origin-account join is the only inner join here, while the category, parent category and
	/// approver joins are left joins, so the names read through them can be null, which the getters
	/// below allow for.
	/// </summary>
	[Serializable]
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", JoinType.Left,
		typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
	[JoinAttribute(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.Left,
		typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraOrigem", JoinType.Inner,
		typeof(MMONContaFinanceira), "cdContaFinanceira")]
	[JoinAttribute(typeof(MMONLancamentoFinanceiro), "cdAprovador", JoinType.Left,
		typeof(_MFuncionarioBase1), "cdFuncionario")]
	public class MMONContaPagarProgramada : MMONLancamentoRecorrenteSimples
	{
		#region public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
		/// <summary>
		/// None is the starting value until the data layer or a caller sets the payment form.
		/// </summary>
		private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
		public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
		{
			get { return this._nrFormaPagamento; }
			set { this._nrFormaPagamento = value; }
		}
		#endregion

		#region public string dsNomeContaFinanceiraOrigem
		private string _dsNomeContaFinanceiraOrigem;
		[DataReferenceAttribute(typeof(MMONContaFinanceira), "dsNome")]
		public string dsNomeContaFinanceiraOrigem
		{
            get { return this._dsNomeContaFinanceiraOrigem; }
            set { this._dsNomeContaFinanceiraOrigem = value; }
        }
		#endregion

		#region public string nrFormaPagamentoText
		[NoAutoDataLayerFill]
		public string nrFormaPagamentoText
		{
			// Computed on every read from the enum name through BindListObject.Translate, so it
			// follows any later change to nrFormaPagamento and has no setter.
			get { return BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), this._nrFormaPagamento.ToString()); }
		}
		#endregion

		#region dsCategoriaLancamento
		private string _dsCategoriaLancamento;
		[DataReference(typeof (MMONCategoriaLancamento), "dsNome")]
		public string dsCategoriaLancamento
		{
			get { return this._dsCategoriaLancamento; }
			set { this._dsCategoriaLancamento = value; }
		}
		#endregion

		#region dsCategoriaLancamentoPai
		private string _dsCategoriaLancamentoPai;
		[DataReference(typeof (_MMONCategoriaLancamento2), "dsNome")]
		public string dsCategoriaLancamentoPai
		{
			get { return this._dsCategoriaLancamentoPai; }
			set { this._dsCategoriaLancamentoPai = value; }
		}
		#endregion

		#region dsNomeAprovador
		private string _dsNomeAprovador;
		[DataReferenceAttribute(typeof(_MFuncionarioBase1), "dsNome")]
		public string dsNomeAprovador
		{
			// A caller-supplied list in dsNomeAprovadores wins over the single joined approver
			// name. The setter still writes only the joined field, so reading right after setting
			// can return a different value.
			get {
                if (this.dsNomeAprovadores != null)
                    return this.dsNomeAprovadores;
                return this._dsNomeAprovador;
            }
            set { this._dsNomeAprovador = value; }
        }
		#endregion
		
		#region public string dsNomeCategoriaAjustado
		[NoAutoDataLayerFill]
		public string dsNomeCategoriaAjustado
		{
			get
			{
				// Builds "parent : child". For example, parent "A" and child "B" give "A : B", and
				// a child with no parent gives "B". When the child name is null the result is "",
				// even if a parent name was loaded.
				if (dsCategoriaLancamento != null)
				{
					if (dsCategoriaLancamentoPai != null)
						return this.dsCategoriaLancamentoPai + " : " + this.dsCategoriaLancamento;
					return this.dsCategoriaLancamento;
				}
				return "";
			}
		}
		#endregion

		#region public DateTime dtDataAtual
		/// <summary>
		/// Starts at DateTime.MinValue and is never filled by the data layer, so a caller must set
		/// it before relying on it.
		/// </summary>
		private DateTime _dtDataAtual = DateTime.MinValue;

		[NoAutoDataLayerFill]
		public DateTime dtDataAtual
		{
			get
			{
				return _dtDataAtual;
			}
			set
			{
				_dtDataAtual = value;
			}
		}

		#endregion
		
		#region public String dsNomeAprovadores
		/// <summary>
		/// Not filled by the data layer. Once a caller sets it to a non-null value it replaces the
		/// joined approver name returned by dsNomeAprovador.
		/// </summary>
		private String _dsNomeAprovadores;
		[NoAutoDataLayerFill]
		public String dsNomeAprovadores
		{
			get
			{
				return _dsNomeAprovadores;
			}
			set
			{
				_dsNomeAprovadores = value;
			}
		}
		#endregion
	}
}
