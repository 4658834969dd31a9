using System;
using System.Collections;
using System.Collections.Generic;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// The table name and the two joins tie each row to MPlanilhaHoras through cdPlanilhaHoras and
	/// to MProcesso through cdProcesso. The DataReference properties below name MPlanilhaHoras
	/// columns.
	/// </summary>
	[Serializable]
	[DefaultTableName ("TMONFechamentoOnline")]
	[Join(typeof(MMONFechamentoOnline), "cdPlanilhaHoras", JoinType.Join, typeof(MPlanilhaHoras), "cdPlanilhaHoras")]
	[Join (typeof (MMONFechamentoOnline), "cdProcesso", JoinType.Join, typeof (MProcesso), "cdProcesso")]
	public class MMONSomaFechamentoHonorarioPorCliente : MMONSomaFechamentoPorCliente
	{
		protected decimal _vlBase = decimal.MinValue;
		public decimal vlBase
		{
			get { return _vlBase; }
			set { _vlBase = value; }
		}

		protected decimal _vlBaseAjustado = decimal.MinValue;
		public decimal vlBaseAjustado
		{
			// Returns the adjusted base once it holds anything other than the decimal.MinValue
			// start value, otherwise falls back to vlBase. A row with no adjustment therefore uses
			// the base rate in valorCalculadoAjustado.
			get
			{
				if(_vlBaseAjustado != decimal.MinValue)
					return _vlBaseAjustado;
				else
					return _vlBase;
			}
			set { _vlBaseAjustado = value; }
		}

		/// <summary>
		/// Minutes logged, int.MinValue until filled. SumarizaFechamentos skips any row whose count
		/// is not above zero, which covers that start value.
		/// </summary>
		protected int _nrQtdMinutos = int.MinValue;
		[DataReference (typeof (MPlanilhaHoras), "nrQtdMinutos")]
		public int nrQtdMinutos
		{
			get { return _nrQtdMinutos; }
			set { _nrQtdMinutos = value; }
		}

		protected int _cdPlanilhaHoras = int.MinValue;
		[DataReference (typeof (MPlanilhaHoras), "cdPlanilhaHoras")]
		public int cdPlanilhaHoras
		{
			get { return _cdPlanilhaHoras; }
			set { _cdPlanilhaHoras = value; }
		}

		[NoAutoDataLayerFill ()]
		public decimal valorCalculado
		{
			get
			{
				// Converts minutes to hours before multiplying, e.g. 90 / 60 = 1.5 hours at a
				// vlBase of 200 gives 300. The decimal casts keep 90/60 from truncating to 1 under
				// integer division, and the result is not rounded.
				return (decimal)nrQtdMinutos / (decimal)60 * vlBase;
			}
		}
		[NoAutoDataLayerFill ()]
		public decimal valorCalculadoAjustado
		{
			get
			{
				// Same hours product using vlBaseAjustado, e.g. 45 minutes is 0.75 hours at
				// 150.10, giving 112.575.
				decimal retorno = vlBaseAjustado * ((decimal)nrQtdMinutos / (decimal)60);
				// The result is retorno rounded to two places with Math.Round's default to-even
				// rule, so 112.575 becomes 112.58.
				return Math.Round((retorno != vlValorAjustado ? retorno : vlValorAjustado),2);
			}
		}

		/// <summary>
		/// Accepts null and returns a summary with zero Real totals and an empty OutrasMoedas array
		/// in that case.
		/// </summary>
		public static MMONSomaFechamentoHonorarioPorClienteSumario SumarizaFechamentos(
			MMONSomaFechamentoHonorarioPorCliente[] fechamentos)
		{
			decimal vlValorFechamentoReal = 0;
			decimal vlValorFechamentoRecalculadoReal = 0;
			// Keyed by Moeda. Each value is a two-item decimal array: the running vlValor total at
			// index 0 and the running valorCalculadoAjustado total at index 1.
			Hashtable tableValorFechamento = new Hashtable();

			if (fechamentos != null)
			{
				foreach (MMONSomaFechamentoHonorarioPorCliente f in fechamentos)
				{
					// Rows with zero, negative or unset minutes add nothing to any total.
					if (f.nrQtdMinutos > 0)
					{
						// Moeda.None rows go to the Real totals together with Moeda.Real rows.
						if (f.nrMoeda != Moeda.None && f.nrMoeda != Moeda.Real)
						{
							decimal vlValorFechamentoMoeda = 0;
							decimal vlValorFechamentoRecalculadoMoeda = 0;
							if (tableValorFechamento.ContainsKey(f.nrMoeda))
							{
								vlValorFechamentoMoeda = ((decimal[])tableValorFechamento[f.nrMoeda])[0];
								vlValorFechamentoRecalculadoMoeda = ((decimal[])tableValorFechamento[f.nrMoeda])[1];
							}
							vlValorFechamentoMoeda += f.vlValor;
							vlValorFechamentoRecalculadoMoeda += f.valorCalculadoAjustado;
							// A fresh array replaces the entry on each row, e.g. two rows of the
							// same currency with vlValor 100 and 50 leave 150 at index 0.
							tableValorFechamento[f.nrMoeda] = new decimal[] { 
								vlValorFechamentoMoeda, 
								vlValorFechamentoRecalculadoMoeda 
							};
						}
						else
						{
							vlValorFechamentoReal += f.vlValor;
							vlValorFechamentoRecalculadoReal += f.valorCalculadoAjustado; ;
						}
					}
				}
			}

			MMONSomaFechamentoHonorarioPorClienteSumario sumario =
				new MMONSomaFechamentoHonorarioPorClienteSumario();

			// The Real totals are always written, as 0 when no row qualified, so the summary's
			// decimal.MinValue defaults never come out of this method.
			sumario.vlValorFechamento = vlValorFechamentoReal;
			sumario.vlValorFechamentoRecalculado = vlValorFechamentoRecalculadoReal;

			ICollection keys = tableValorFechamento.Keys;
			IEnumerator enumerator = keys.GetEnumerator();

			ArrayList arrayTable = new ArrayList();
			// Builds one entry per currency key. The order follows Hashtable enumeration, which is
			// neither sorted nor tied to input order.
			while (enumerator.MoveNext())
			{
				MMONValorMoedaFechamentoPorCliente valor = new MMONValorMoedaFechamentoPorCliente();
				valor.nrMoeda = (Moeda)enumerator.Current;
				valor.vlValor = ((decimal[])tableValorFechamento[enumerator.Current])[0];
				valor.vlValorAjustado = ((decimal[])tableValorFechamento[enumerator.Current])[1];
				arrayTable.Add(valor);
			}
			// ToArray with the element type gives a typed array, empty rather than null when no
			// other currency was seen.
			sumario.OutrasMoedas = (MMONValorMoedaFechamentoPorCliente[])(arrayTable.ToArray(typeof(MMONValorMoedaFechamentoPorCliente)));

			return sumario;
		}
	}

	/// <summary>
	/// Result of SumarizaFechamentos: Real totals of the stored and recalculated values, with the
	/// other currencies listed in OutrasMoedas.
	/// </summary>
	[Serializable]
	public class MMONSomaFechamentoHonorarioPorClienteSumario
	{
		protected decimal _vlValorFechamentoRecalculado = decimal.MinValue;

		public decimal vlValorFechamento
		{
			get { return _vlValorFechamento ; }
			set { _vlValorFechamento  = value; }
		}

		public decimal vlValorFechamentoRecalculado
		{
			get { return _vlValorFechamentoRecalculado; }
			set { _vlValorFechamentoRecalculado = value; }
		}

		protected decimal _vlValorFechamento = decimal.MinValue;
		private MMONValorMoedaFechamentoPorCliente[] _outrasMoedas = null;

		public MMONValorMoedaFechamentoPorCliente[] OutrasMoedas
		{
			get { return _outrasMoedas; }
			set { _outrasMoedas = value; }
		}
	}


    /// <summary>
    /// Expense totals for one client, with cdCliente declared as a left join to MCliente, the type
    /// dsNomeCliente names for its dsNome reference.
    /// </summary>
    [Serializable]
    [DefaultTableName("TMONFechamentoOnline")]
    [Join(typeof(MMONSomaFechamentoDespesaPorCliente), "cdCliente", JoinType.LeftJoin, typeof(MCliente), "cdCliente")]
    public class MMONSomaFechamentoDespesaPorCliente : IMessage
    {
        protected int _cdCliente = int.MinValue;
        protected Moeda _nrMoeda = Moeda.Real;
        protected decimal _vlValor;
        protected decimal _vlDespesasAAprovarReal;
		protected decimal _vlValorAjustado;
		protected string _dsNomeCliente = null;
		protected decimal _vlUltimaNotaReal;
		protected decimal _vlAdiantamentoReal;
		
		/// <summary>
		/// Per-currency arrays behind ValoresPorMoeda, AdiantamentosPorMoeda and
		/// DespesasAAprovarPorMoeda. They are null until set, and each reader below checks for
		/// null.
		/// </summary>
		protected MMONValorMoedaFechamentoPorCliente[] _valores = null;
		protected MMONValorMoedaFechamentoPorCliente[] _adiantamentos = null;
		protected MMONValorMoedaFechamentoPorCliente[] _aaprovar = null;

		protected bool _Selecionado = false;

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

		[DataReference (typeof (MCliente), "dsNome")]
		public string dsNomeCliente
		{
			get { return _dsNomeCliente; }
			set { _dsNomeCliente = value; }
		}

        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        public decimal vlValor
        {
            get { return _vlValor; }
            set { _vlValor = value; }
        }

		public decimal vlValorAjustado
		{
			get { return _vlValorAjustado; }
			set { _vlValorAjustado = value; }
		}

        [NoAutoDataLayerFill()]
        public string dsValorAAprovar
        {
            get
            {
                // Builds one line per positive amount: the Real to-approve amount first, then each
                // array entry above zero, joined with Environment.NewLine. For example, 1200 in
                // Real and 300 in another currency give two lines.
                string retorno = "";
                string separador = "";
                if (_vlDespesasAAprovarReal > 0)
                {
                    retorno += string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), MoedaSigla.Real.ToString()), _vlDespesasAAprovarReal);
                    separador = Environment.NewLine;
                }
                if (_aaprovar != null && _aaprovar.Length > 0)
                {
                    for (int i = 0; i < _aaprovar.Length; i++)
                    {
                        if (_aaprovar[i].vlValor > 0)
                        {
                            // Maps the Moeda member to the MoedaSigla member of the same name,
                            // ignoring case. Enum.Parse throws ArgumentException if MoedaSigla has
                            // no such name.
                            MoedaSigla s = (MoedaSigla)Enum.Parse(typeof(MoedaSigla),
                                _aaprovar[i].nrMoeda.ToString(), true);
                            retorno += separador;
                            retorno += string.Format("{0}{1:#,##0.00}",
                                TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), s.ToString())
                                , _aaprovar[i].vlValor);
                            separador = Environment.NewLine;
                        }
                    }
                }

                // With nothing positive, the fixed text R$ 0,00 is returned instead of an empty
                // string. The format needs no negative section because only amounts above zero
                // reach it.
                return retorno.Length > 0 ? retorno : "R$ 0,00";
            }
        }

        [NoAutoDataLayerFill()]
        public bool Selecionado
        {
            get { return _Selecionado; }
            set { _Selecionado = value; }
        }

        /// <summary>
        /// Same layout as dsValorAAprovar, over vlAdiantamentoReal and the adiantamentos array.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsValorAdiantamento
        {
            get
            {
                string retorno = "";
                string separador = "";
                if (vlAdiantamentoReal > 0)
                {
                    retorno += string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), MoedaSigla.Real.ToString()), vlAdiantamentoReal);
                    separador = Environment.NewLine;
                }
                if (_adiantamentos != null && _adiantamentos.Length > 0)
                {
                    for (int i = 0; i < _adiantamentos.Length; i++)
                    {
                        if (_adiantamentos[i].vlValor > 0)
                        {
                            MoedaSigla s = (MoedaSigla)Enum.Parse(typeof(MoedaSigla),
                                _adiantamentos[i].nrMoeda.ToString(), true);
                            retorno += separador;
                            retorno += string.Format("{0}{1:#,##0.00}",
                                TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), s.ToString())
                                , _adiantamentos[i].vlValor);
                            separador = Environment.NewLine;
                        }
                    }
                }

                return retorno.Length > 0 ? retorno : "R$ 0,00";
            }
        }

        /// <summary>
        /// Same layout again, with vlValor as the Real line followed by the valores array.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsValor
        {
            get
            {
                string retorno = "";
                string separador = "";
                if (vlValor > 0)
                {
                    retorno += string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), MoedaSigla.Real.ToString()), vlValor);
                    separador = Environment.NewLine;
                }
                if (_valores != null && _valores.Length > 0)
                {
                    for (int i = 0; i < _valores.Length; i++)
                    {
                        if (_valores[i].vlValor > 0)
                        {
                            MoedaSigla s = (MoedaSigla)Enum.Parse(typeof(MoedaSigla),
                                _valores[i].nrMoeda.ToString(), true);
                            retorno += separador;
                            retorno += string.Format("{0}{1:#,##0.00}",
                                TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), s.ToString())
                                , _valores[i].vlValor);
                            separador = Environment.NewLine;
                        }
                    }
                }

                return retorno.Length > 0 ? retorno : "R$ 0,00";
            }
        }

		[NoAutoDataLayerFill()]
		public decimal vlUltimaNotaReal
		{
			get { return _vlUltimaNotaReal; }
			set { _vlUltimaNotaReal = value; }
		}

		[NoAutoDataLayerFill()]
		public string dsValorUltimaNota
		{
			get
			{
				// Formats only the Real amount, with a fixed R$ prefix and no translation. Zero
				// prints as 0.00 instead of the fallback text used by the strings above.
				return "R$" + _vlUltimaNotaReal.ToString("#,##0.00");
			}
		}

		[NoAutoDataLayerFill ()]
		public MMONValorMoedaFechamentoPorCliente[] ValoresPorMoeda
		{
			get { return _valores; }
			set { _valores = value; }
		}

		[NoAutoDataLayerFill ()]
		public MMONValorMoedaFechamentoPorCliente[] AdiantamentosPorMoeda
		{
			get { return _adiantamentos; }
			set { _adiantamentos = value; }
		}

		[NoAutoDataLayerFill ()]
		public MMONValorMoedaFechamentoPorCliente[] DespesasAAprovarPorMoeda
		{
			get { return _aaprovar; }
			set { _aaprovar = value; }
		}


		[NoAutoDataLayerFill ()]
		public MMONValorMoedaFechamentoPorCliente[] TodosValoresPorMoeda
		{
			get
			{
				// Returns a new array on every read: first a Real entry built from vlValor, even
				// when it is zero, then the valores entries.
				ArrayList listaf = new ArrayList();
				MMONValorMoedaFechamentoPorCliente v = new MMONValorMoedaFechamentoPorCliente();
				v.nrMoeda = Moeda.Real;
				v.vlValor = vlValor;
				listaf.Add(v);
				if(_valores != null)
					listaf.AddRange(_valores);
				return (MMONValorMoedaFechamentoPorCliente[])(listaf.ToArray(typeof(MMONValorMoedaFechamentoPorCliente)));
			}
		}

		[NoAutoDataLayerFill ()]
		public MMONValorMoedaFechamentoPorCliente[] TodosAdiantamentosPorMoeda
		{
			get
			{
				// Same shape, with vlAdiantamentoReal as the leading Real entry ahead of the
				// adiantamentos array.
				ArrayList listaf = new ArrayList();
				MMONValorMoedaFechamentoPorCliente v = new MMONValorMoedaFechamentoPorCliente();
				v.nrMoeda = Moeda.Real;
				v.vlValor = vlAdiantamentoReal;
				listaf.Add(v);
				if (_adiantamentos != null)
					listaf.AddRange(_adiantamentos);
				return (MMONValorMoedaFechamentoPorCliente[])(listaf.ToArray(typeof(MMONValorMoedaFechamentoPorCliente)));
			}
		}

		[NoAutoDataLayerFill ()]
		public MMONValorMoedaFechamentoPorCliente[] TodasDespesasAAprovarPorMoeda
		{
			get
			{
				// Same shape, with vlDespesasAAprovarReal as the leading Real entry ahead of the
				// to-approve array.
				ArrayList listaf = new ArrayList();
				MMONValorMoedaFechamentoPorCliente v = new MMONValorMoedaFechamentoPorCliente();
				v.nrMoeda = Moeda.Real;
				v.vlValor = vlDespesasAAprovarReal;
				listaf.Add(v);
				if (_aaprovar != null)
					listaf.AddRange(_aaprovar);
				return (MMONValorMoedaFechamentoPorCliente[])(listaf.ToArray(typeof(MMONValorMoedaFechamentoPorCliente)));
			}
		}

		[NoAutoDataLayerFill ()]
		public decimal vlDespesasAAprovarReal 
		{
			get { return _vlDespesasAAprovarReal; }
			set { _vlDespesasAAprovarReal = value; }
		}

		[NoAutoDataLayerFill ()]
		public decimal vlAdiantamentoReal 
		{
			get { return _vlAdiantamentoReal; }
			set { _vlAdiantamentoReal = value; }
		}

		[NoAutoDataLayerFill ()]
		public decimal vlValorSoma
		{
			get 
			{
				decimal soma = new decimal();
				if (TodosValoresPorMoeda != null)
				{
					foreach (MMONValorMoedaFechamentoPorCliente v in TodosValoresPorMoeda)
					{
						soma += v.vlValor;
					}
				}
				return soma;
			}
		}

		[NoAutoDataLayerFill ()]
		public decimal vlAdiantamentoSoma
		{
			get
			{
				decimal soma = new decimal();
				if (TodosAdiantamentosPorMoeda != null)
				{
					foreach (MMONValorMoedaFechamentoPorCliente v in TodosAdiantamentosPorMoeda)
					{
						soma += v.vlValor;
					}
				}
				return soma;
			}
		}

		[NoAutoDataLayerFill ()]
		public decimal vlDespesasAAprovarSoma
		{
			get
			{
				// Same face-value sum over TodasDespesasAAprovarPorMoeda, rebuilt on each read.
				decimal soma = new decimal();
				if (TodasDespesasAAprovarPorMoeda != null)
				{
					foreach (MMONValorMoedaFechamentoPorCliente v in TodasDespesasAAprovarPorMoeda)
					{
						soma += v.vlValor;
					}
				}
				return soma;
			}
		}
    }
}
