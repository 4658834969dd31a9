/*
 * Holds one billing group's fee report data: header text, the group's processes, the logged-hour
 * events, per-category amounts in Real and Dolar columns, hour-bank limits, eventual charges by
 * title, and the ids of related closings. The two totals are computed on each read from the stored
 * amounts, and any amount equal to Decimal.MinValue counts as zero. Setting Pasta also stores a
 * copy without its label, and the instance GeraCabecalhoProcessoPastaETitulo compares each process
 * folder against that copy. Because of this, Pasta should be set before headers are built.
 * OrdernaHorasLancadasPorTituloProcesso replaces EventosHorasLancadas with a sorted copy that uses
 * the nested comparer.
 */
using System;
using System.Collections;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	public class MRptNHGrupo : TORMETO.Framework.IMessage
	{
        #region SortCriterios

        /// <summary>
        /// Orders MMONFechamentoOnlineHonorarioNH items for OrdernaHorasLancadasPorTituloProcesso.
        /// Both arguments must be of that type and have non-null key strings, because the values
        /// cast with as are dereferenced without a check.
        /// </summary>
        public class SortEventosHonorarios_ByTitulo : IComparer
        {
            /// <summary>
            /// The only constructor overwrites this starting value, so the caller's argument always
            /// decides the key.
            /// </summary>
            int _tipo = 1;

            public SortEventosHonorarios_ByTitulo(int tipo)
            {
                _tipo = tipo;
            }

            public int Compare(object x, object y)
            {
                MMONFechamentoOnlineHonorarioNH pX = x as MMONFechamentoOnlineHonorarioNH;
                MMONFechamentoOnlineHonorarioNH pY = y as MMONFechamentoOnlineHonorarioNH;

                // A type of 1 sorts by dsNroInternoOuRito, and every other value sorts by
                // dsNroInternoETitulo. In both cases, equal keys fall back to
                // dtInicioValorAjustado, so events of the same process are listed by start date.
                if (_tipo == 1)
                {
                    int result = pX.dsNroInternoOuRito.CompareTo(pY.dsNroInternoOuRito);

                    if (result == 0)
                        return pX.dtInicioValorAjustado.CompareTo(pY.dtInicioValorAjustado);
                    return result;
                }
                else
                {
                    int result = pX.dsNroInternoETitulo.CompareTo(pY.dsNroInternoETitulo);

                    if (result == 0)
                        return pX.dtInicioValorAjustado.CompareTo(pY.dtInicioValorAjustado);
                    return result;
                }
            }
        }

        #endregion

        private string _Cabecalho;
		public string Cabecalho
		{
			get ///<summary cacheProperty="Cabecalho">
				///</summary>
			{
				return _Cabecalho;
			}
			set 
			{
				_Cabecalho = value;
			}
		}

        /// <summary>
        /// Joins Prefixo and Cabecalho with one space. string.Format prints a null argument as
        /// empty text, so Prefixo "A" with Cabecalho "B" gives "A B", and a null Prefixo gives " B"
        /// with a leading space.
        /// </summary>
        public string Cabecalho2
        {
            get ///<summary cacheProperty="Cabecalho">
            ///</summary>
            {
                return string.Format("{0} {1}", _Prefixo, _Cabecalho);
            }
            
        }


		private string _Prefixo;
		public string Prefixo
		{
			get ///<summary cacheProperty="Prefixo">
				///</summary>
			{
				return _Prefixo;
			}
			set 
			{
				_Prefixo = value;
			}
		}

        /// <summary>
        /// QuantidadeHorasText reads this value as a number of minutes.
        /// </summary>
        private decimal _QuantidadeHoras = (decimal)0;
		public decimal QuantidadeHoras
		{
			get ///<summary cacheProperty="QuantidadeHoras">
				///</summary>
			{
				return _QuantidadeHoras;
			}
			set 
			{
				_QuantidadeHoras = value;
			}
		}
        public decimal Porcentual
        {
            ///<summary cacheProperty="Percentual">
            ///</summary>
            get
            {
                return _Porcentual;
            }
            set
            {
                _Porcentual = value;
            }
        }
        private decimal _Porcentual = (decimal)0;

		public string QuantidadeHorasText
		{
			get ///<summary cacheProperty="QuantidadeHorasText">
				///</summary>
			{
				// Splits the minutes into whole hours and leftover minutes, and pads each part to
				// two digits. For 135 this gives 2 and 15, shown as "02:15". Zero formatted with
				// "#" is empty text, so padding turns it into "00", and 45 becomes "00:45". Hours
				// above 99 keep all their digits, so 6000 becomes "100:00".
				return Decimal.Truncate(QuantidadeHoras / 60).ToString("#").PadLeft(2, '0') + ":" +  Decimal.Truncate(QuantidadeHoras % 60).ToString("#").PadLeft(2, '0');
			}
		}

		private MProcessoSimplesTraducaoCompativel[] _Processos;
		public MProcessoSimplesTraducaoCompativel[] Processos
		{
			get ///<summary cacheProperty="Processos">
				///</summary>
			{
				return _Processos;
			}
			set 
			{
				_Processos = value;
			}
		}

		private decimal _vlHorasLancadasReal;
		public decimal vlHorasLancadasReal
		{
			get ///<summary cacheProperty="vlHorasLancadasReal">
				///</summary>
			{
				return _vlHorasLancadasReal;
			}
			set 
			{
				_vlHorasLancadasReal = value;
			}
		}

		private decimal _vlFixoCombinadoReal;
		public decimal vlFixoCombinadoReal
		{
			get ///<summary cacheProperty="vlFixoCombinadoReal">
				///</summary>
			{
				return _vlFixoCombinadoReal;
			}
			set 
			{
				_vlFixoCombinadoReal = value;
			}
		}

		private decimal _vlFixoMensalReal;
		public decimal vlFixoMensalReal
		{
			get ///<summary cacheProperty="vlFixoMensalReal">
				///</summary>
			{
				return _vlFixoMensalReal;
			}
			set 
			{
				_vlFixoMensalReal = value;
			}
		}

		private decimal _vlResultadoDaCausaReal;
		public decimal vlResultadoDaCausaReal
		{
			get ///<summary cacheProperty="vlResultadoDaCausaReal">
				///</summary>
			{
				return _vlResultadoDaCausaReal;
			}
			set 
			{
				_vlResultadoDaCausaReal = value;
			}
		}

		private decimal _vlNumeroProcessosReal;
		public decimal vlNumeroProcessosReal
		{
			get ///<summary cacheProperty="vlNumeroProcessosReal">
				///</summary>
			{
				return _vlNumeroProcessosReal;
			}
			set 
			{
				_vlNumeroProcessosReal = value;
			}
		}

		private decimal _vlAdiantamentoReal;
		public decimal vlAdiantamentoReal
		{
			get ///<summary cacheProperty="vlAdiantamentoReal">
				///</summary>
			{
				return _vlAdiantamentoReal;
			}
			set 
			{
				_vlAdiantamentoReal = value;
			}
		}

		private decimal _vlCobrancaEventualReal;
		public decimal vlCobrancaEventualReal
		{
			get ///<summary cacheProperty="vlCobrancaEventualReal">
				///</summary>
			{
				return _vlCobrancaEventualReal;
			}
			set 
			{
				_vlCobrancaEventualReal = value;
			}
		}

        private decimal _vlBancoDeHoras;
        public decimal vlBancoDeHoras
        {
            get ///<summary cacheProperty="vlBancoDeHoras">
            ///</summary>
            {
                return _vlBancoDeHoras;
            }
            set
            {
                _vlBancoDeHoras = value;
            }
        }

        private decimal _vlFixoTabelaProgressivaRegressiva;
        public decimal vlFixoTabelaProgressivaRegressiva
        {
            get ///<summary cacheProperty="vlFixoTabelaProgressivaRegressiva">
            ///</summary>
            {
                return _vlFixoTabelaProgressivaRegressiva;
            }
            set
            {
                _vlFixoTabelaProgressivaRegressiva = value;
            }
        }

		/// <summary>
		/// Adds the eight charge amounts and subtracts the advance, with Decimal.MinValue counted
		/// as zero. For example, hours 100, monthly fixed 50, advance 30 and every other amount at
		/// MinValue gives 120. vlDescontoHorasLancadasReal is not part of this sum.
		/// </summary>
		public decimal vlTotalReal
		{
			get ///<summary cacheProperty="vlTotal">
				///</summary>
			{
                return (_vlHorasLancadasReal == Decimal.MinValue ? Decimal.Zero : _vlHorasLancadasReal)
                        + (_vlFixoTabelaProgressivaRegressiva == Decimal.MinValue ? Decimal.Zero : _vlFixoTabelaProgressivaRegressiva)
                        + (_vlBancoDeHoras == Decimal.MinValue ? Decimal.Zero : _vlBancoDeHoras)
                        + (_vlFixoMensalReal == Decimal.MinValue ? Decimal.Zero : _vlFixoMensalReal)
                        + (_vlFixoCombinadoReal == Decimal.MinValue ? Decimal.Zero : _vlFixoCombinadoReal)
                        + (_vlResultadoDaCausaReal == Decimal.MinValue ? Decimal.Zero : _vlResultadoDaCausaReal)
                        + (_vlNumeroProcessosReal == Decimal.MinValue ? Decimal.Zero : _vlNumeroProcessosReal)
                        + (_vlCobrancaEventualReal == Decimal.MinValue ? Decimal.Zero : _vlCobrancaEventualReal)
                        - (_vlAdiantamentoReal == Decimal.MinValue ? Decimal.Zero : _vlAdiantamentoReal);
			}
		}

		private decimal _vlHorasLancadasDolar;
		public decimal vlHorasLancadasDolar
		{
			get ///<summary cacheProperty="vlHorasLancadasDolar">
				///</summary>
			{
				return _vlHorasLancadasDolar;
			}
			set 
			{
				_vlHorasLancadasDolar = value;
			}
		}

		private decimal _vlFixoCombinadoDolar;
		public decimal vlFixoCombinadoDolar
		{
			get ///<summary cacheProperty="vlFixoCombinadoDolar">
				///</summary>
			{
				return _vlFixoCombinadoDolar;
			}
			set 
			{
				_vlFixoCombinadoDolar = value;
			}
		}

		private decimal _vlFixoMensalDolar;
		public decimal vlFixoMensalDolar
		{
			get ///<summary cacheProperty="vlFixoMensalDolar">
				///</summary>
			{
				return _vlFixoMensalDolar;
			}
			set 
			{
				_vlFixoMensalDolar = value;
			}
		}

		private decimal _vlResultadoDaCausaDolar;
		public decimal vlResultadoDaCausaDolar
		{
			get ///<summary cacheProperty="vlResultadoDaCausaDolar">
				///</summary>
			{
				return _vlResultadoDaCausaDolar;
			}
			set 
			{
				_vlResultadoDaCausaDolar = value;
			}
		}

		private decimal _vlNumeroProcessosDolar;
		public decimal vlNumeroProcessosDolar
		{
			get ///<summary cacheProperty="vlNumeroProcessosDolar">
				///</summary>
			{
				return _vlNumeroProcessosDolar;
			}
			set 
			{
				_vlNumeroProcessosDolar = value;
			}
		}

		/// <summary>
		/// Adds five Dolar amounts, again counting Decimal.MinValue as zero. It has no advance,
		/// hour-bank, progressive-table or eventual-charge terms, so it does not mirror
		/// vlTotalReal.
		/// </summary>
		public decimal vlTotalDolar
		{
			get ///<summary cacheProperty="vlTotal">
				///</summary>
			{
                return (_vlHorasLancadasDolar == Decimal.MinValue ? Decimal.Zero : _vlHorasLancadasDolar)
                    + (_vlFixoMensalDolar == Decimal.MinValue ? Decimal.Zero : _vlFixoMensalDolar)
                    + (_vlFixoCombinadoDolar == Decimal.MinValue ? Decimal.Zero : _vlFixoCombinadoDolar)
                    + (_vlResultadoDaCausaDolar == Decimal.MinValue ? Decimal.Zero : _vlResultadoDaCausaDolar)
                    + (_vlNumeroProcessosDolar == Decimal.MinValue ? Decimal.Zero : _vlNumeroProcessosDolar);
			}
		}
		
		private string _obsValorFixoMensal;
		public string ObsValorFixoMensal
		{
			get ///<summary cacheProperty="ObsValorFixoMensal">
				///</summary>
			{
				return _obsValorFixoMensal;
			}
			set 
			{
				_obsValorFixoMensal = value;
			}
		}

        private string _obsValorFixoMensalCombinado;
        public string ObsValorFixoMensalCombinado
        {
            get ///<summary cacheProperty="ObsValorFixoMensal">
            ///</summary>
            {
                return _obsValorFixoMensalCombinado;
            }
            set
            {
                _obsValorFixoMensalCombinado = value;
            }
        }

	    /// <summary>
	    /// Starts at int.MinValue rather than 0.
	    /// </summary>
	    private int _cdGrupoDeCobranca = int.MinValue;
	    public int cdGrupoDeCobranca
	    {
	        get { return _cdGrupoDeCobranca; }
	        set { _cdGrupoDeCobranca = value; }
	    }

        private MMONFechamentoOnlineHonorarioNH[] _eventosHorasLancadas = null;
		public MMONFechamentoOnlineHonorarioNH[] EventosHorasLancadas
		{
			get { return _eventosHorasLancadas; }
			set { _eventosHorasLancadas = value; }
		}

		private MGrupoDeProcessosParaCobranca _grupoInfo = null;
        public MGrupoDeProcessosParaCobranca GrupoInfo
		{
			get { return _grupoInfo; }
			set { _grupoInfo = value; }
		}

        /// <summary>
        /// Starts with an instance, so the two limit texts below can read BancoDeHoras without a
        /// null check, unless a caller assigns null.
        /// </summary>
        private MMONFaturamentoBancoDeHorasSaldo _bancoDeHoras = new MMONFaturamentoBancoDeHorasSaldo();
        public MMONFaturamentoBancoDeHorasSaldo BancoDeHoras
        {
            get { return _bancoDeHoras; }
            set { _bancoDeHoras = value; }
        }

        private TipoDeBancoDeHorasRegraDeCobranca _nrTipoDeBancoDeHoras = TipoDeBancoDeHorasRegraDeCobranca.AcumularDebitoCliente;
        public TipoDeBancoDeHorasRegraDeCobranca nrTipoDeBancoDeHoras
        {
            get { return _nrTipoDeBancoDeHoras; }
            set { _nrTipoDeBancoDeHoras = value; }
        }

        /// <summary>
        /// When the bank's minimum is Decimal.MinValue, builds a zero amount. The prefix is the
        /// text BindListObject.Translate gives for the currency number under MoedaSigla, followed
        /// by 0.00 formatted with "#,##0.00" in the current culture. Otherwise it returns the
        /// bank's own formatted minimum text.
        /// </summary>
        public string dsValorLimiteMinimoBH
        {
            get
            {
                if (BancoDeHoras.vlValorMinimo == Decimal.MinValue)
                {
                    return string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), BancoDeHoras.nrMoeda.ToString()), Decimal.Zero);
                }
                else
                {
                    return BancoDeHoras.dsValorMinimo;
                }
            }
        }

        /// <summary>
        /// Works like dsValorLimiteMinimoBH, but uses the bank's maximum value and maximum text.
        /// </summary>
        public string dsValorLimiteMaximoBH
        {
            get
            {
                if (BancoDeHoras.vlValorMaximo == Decimal.MinValue)
                {
                    return string.Format("{0}{1:#,##0.00}", TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(MoedaSigla), BancoDeHoras.nrMoeda.ToString()), Decimal.Zero);
                }
                else
                {
                    return BancoDeHoras.dsValorMaximo;
                }
            }
        }

        private MMONFechamentoOnlineCobrancaEventualTitulo[] _cobrancaEventualPorTitulo = null;
        public MMONFechamentoOnlineCobrancaEventualTitulo[] CobrancaEventualPorTitulo
        {
            get { return _cobrancaEventualPorTitulo; }
            set { _cobrancaEventualPorTitulo = value; }
        }

	    private int[] _idsFechamentosRelacionados;

	    public int[] idsFechamentosRelacionados
	    {
	        get { return _idsFechamentosRelacionados; }
	        set { _idsFechamentosRelacionados = value; }
	    }

	    /// <summary>
	    /// Only the Pasta setter writes this field. Assigning null to Pasta leaves the previous
	    /// stripped value here.
	    /// </summary>
	    private string _pastaSemPrefixo;

	    private string _Pasta;
	    public string Pasta
	    {
	        get { return _Pasta; }
	        set
	        {
	            _Pasta = value;
	            if (value != null)
	            {
                    // Removes every occurrence of either label anywhere in the text, so "Pasta:
                    // 123" becomes "123".
                    _pastaSemPrefixo = value.Replace("Folder: ", "").Replace("Pasta: ", "");
	            }
	        }
	    }

	    private bool _inForcaBancoDeHoras;
	    public bool inForcaBancoDeHoras
	    {
	        get { return _inForcaBancoDeHoras; }
	        set { _inForcaBancoDeHoras = value; }
	    }

	    private decimal _vlDescontoHorasLancadasReal;
	    public decimal vlDescontoHorasLancadasReal
	    {
	        get { return _vlDescontoHorasLancadasReal; }
	        set { _vlDescontoHorasLancadasReal = value; }
	    }

	    /// <summary>
	    /// If the process folder equals pasta under string.Equals, only the title is returned.
	    /// Otherwise the result is the folder, followed by " - " and the title when the title is
	    /// not null. Folder "X" with title "T" gives "T" for pasta "X" and "X - T" for pasta "Y". A
	    /// null folder with title "T" gives " - T", and a null folder with a null title gives null.
	    /// processo must not be null.
	    /// </summary>
	    public static string GeraCabecalhoProcessoPastaETitulo(MProcessoSimplesTraducaoCompativel processo,
            string pasta)
        {
            if (processo.dsPastaAssunto != null && processo.dsPastaAssunto.Equals(pasta))
            {
                //Exibe apenas o Titulo do Processo
                return processo.dsTitulo;
            }
            
            //Exibe Pasta & Titulo
            string result = processo.dsPastaAssunto;
            if(processo.dsTitulo != null)
                result += " - " + processo.dsTitulo;
            return result;
        }

        /// <summary>
        /// Passes the stripped folder kept by Pasta. If Pasta was never set to a non-null value,
        /// that folder is null, the equality test fails, and the full folder-and-title form is
        /// used.
        /// </summary>
        public string GeraCabecalhoProcessoPastaETitulo(MProcessoSimplesTraducaoCompativel processo)
        {
            return GeraCabecalhoProcessoPastaETitulo(processo, _pastaSemPrefixo);
        }

        /// <summary>
        /// Does nothing when the events are null. Otherwise it copies them into an ArrayList, sorts
        /// the copy, and assigns a new array to the property, so the array a caller held before is
        /// left in its old order.
        /// </summary>
        public void OrdernaHorasLancadasPorTituloProcesso(int TipoOrdenacao)
        {
            if (EventosHorasLancadas != null)
            {
                ArrayList result = new ArrayList(EventosHorasLancadas);
                result.Sort(new SortEventosHonorarios_ByTitulo(TipoOrdenacao));
                EventosHorasLancadas = (MMONFechamentoOnlineHonorarioNH[])result.ToArray(typeof(MMONFechamentoOnlineHonorarioNH));
            }
        }
	}
}
