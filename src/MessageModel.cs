/*
 * Carries hour-sheet data as message classes, most tied by attributes to the TPlanilhaHoras table
 * and its joins, with Int32.MinValue marking int fields not yet set. MPlanilhaHorasBase holds one
 * entry, converting its minute count to and from "HH:MM" text through ObtemQuantidadeMinutos and
 * building display text for the rite and internal number. MPlanilhaHorasSemana takes such entries
 * through AdicionaPlanilha and places each in one of seven day slots counted from dtInicioSemana
 * by IndiceDia. A day's text can be edited back only when that day holds a single entry.
 * MPlanilhaHorasTotalDia sums minutes per situation, and the remaining classes are grouping and
 * sum rows.
 */
using System;

namespace TORMETO.LawOffice.Messages 
{
	/// <summary>
	/// Holds one entry. dsNumeroInterno and dsNumeroInternoRito prefer dsNovoNroInterno once it is
	/// set, and dsNomeRito replaces the stored name with placeholder text while cdRito is unset.
	/// </summary>
	[Serializable]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TPlanilhaHoras")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(MPlanilhaHoras), "cdCliente", TORMETO.Framework.Data.JoinType.LeftJoin, typeof(MClienteBase), "cdCliente")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(MPlanilhaHoras), "cdContrato", TORMETO.Framework.Data.JoinType.LeftJoin, typeof(MCLIContratoBase), "cdContrato")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(MPlanilhaHoras), "cdProcesso", TORMETO.Framework.Data.JoinType.LeftJoin, typeof(MProcessoBase), "cdProcesso")]
	public class MPlanilhaHorasBase : TORMETO.Framework.IMessage, IProcessoCustomizado
	{
		#region Fields...
		/// <summary>
		/// Int32.MinValue here and in the int fields below marks an unset value; inAberto and
		/// dsNomeRito test for it on cdFechamentoPlanilhaHoras and cdRito.
		/// </summary>
		private int _cdPlanilhaHoras = Int32.MinValue;
		private SituacaoDaPlanilhaDeHoras _nrSituacaoDaPlanilha = SituacaoDaPlanilhaDeHoras.None;
		private DateTime _dtExecucao = DateTime.MinValue;
		private int _cdRito					= Int32.MinValue;
		private int _cdAprovaHoras			= Int32.MinValue;
		private int _cdFechamentoPlanilhaHoras	= Int32.MinValue;
		private int _cdRegistroFechamentoContaCliente = Int32.MinValue;
		private int _nrQtdMinutos = Int32.MinValue;
		private int _nrCliente = Int32.MinValue;
		private int _nrContrato = Int32.MinValue;
		private int _nrSequencia = Int32.MinValue;
		/// <summary>
		/// Backs nrTipoProcesso. dsNomeRito chooses its placeholder text from it, and Formata runs
		/// only when it is not None.
		/// </summary>
		private RamosJudicial _nrTipo = RamosJudicial.None;
		private string _dsDescricao;
		private string _dsNomeCliente;
		private string _dsTituloContrato;
		private string _dsNumeroInterno;
		private string _dsNomeRito;
		private TipoDeTarefa _nrTipoTarefa = TipoDeTarefa.None;
		private int _cdSolicitante = Int32.MinValue;
		private string _dsProcInfoCustomizado;
		/// <summary>
		/// When not null, this overrides the stored internal number in both dsNumeroInterno and
		/// dsNumeroInternoRito.
		/// </summary>
		private string _dsNovoNroInterno;
		#endregion

		#region Properties ...
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdPlanilhaHoras", typeof(int), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.PrimaryKey()]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.IdentityAttribute()]
		public int cdPlanilhaHoras
		{
			get { return this._cdPlanilhaHoras; }
			set { this._cdPlanilhaHoras = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrSituacaoDaPlanilha", typeof(SituacaoDaPlanilhaDeHoras), false)]
		public SituacaoDaPlanilhaDeHoras nrSituacaoDaPlanilha
		{
			get { return this._nrSituacaoDaPlanilha; }
			set { this._nrSituacaoDaPlanilha = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdFechamentoPlanilhaHoras", typeof(int), false)]
		public int cdFechamentoPlanilhaHoras
		{
			get { return this._cdFechamentoPlanilhaHoras; }
			set { this._cdFechamentoPlanilhaHoras = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdRegistroFechamentoContaCliente", typeof(int), false)]
		public int cdRegistroFechamentoContaCliente
		{
			get { return this._cdRegistroFechamentoContaCliente; }
			set { this._cdRegistroFechamentoContaCliente = value; }
		}
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
		public string nrSituacaoDaPlanilhaText
		{
			// Passes the enum member's name, not its numeric value, to BindListObject.Translate.
			get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoDaPlanilhaDeHoras), this.nrSituacaoDaPlanilha.ToString()); }
		}		

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsDescricao", typeof(string), false)]		public string dsDescricao
		{
			get { return this._dsDescricao; }
			set { this._dsDescricao = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrQtdMinutos", typeof(int), false)]
		public int nrQtdMinutos
		{
			get { return this._nrQtdMinutos; }
			set { this._nrQtdMinutos = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dtExecucao", typeof(DateTime), false)]
		public DateTime dtExecucao
		{
			get { return this._dtExecucao; }
			// The time of day is dropped, so any time on a given day is stored as midnight of that
			// day.
			set { this._dtExecucao = value.Date; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrTipoTarefa", typeof(TipoDeTarefa), false)]
		public TipoDeTarefa nrTipoTarefa
		{
			get { return this._nrTipoTarefa; }
			set { this._nrTipoTarefa = value; }
		}
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]		public string nrTipoTarefaText
		{
			get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoDeTarefa), _nrTipoTarefa.ToString()); }
		}

		public int cdSolicitante
		{
			get { return this._cdSolicitante; }
			set { this._cdSolicitante = value; }
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
		public Boolean inAberto
		{
			// True exactly while cdFechamentoPlanilhaHoras still holds Int32.MinValue, whatever
			// nrSituacaoDaPlanilha says.
			get { return cdFechamentoPlanilhaHoras == Int32.MinValue; }
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
		public string Situacao
		{
			get 
			{ 
				// Derived only from inAberto, so this can read "Calculada" whatever
				// nrSituacaoDaPlanilha holds.
				if( inAberto )
					return "Aberta";
				else
					return "Calculada";
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
		public string nrQtdHoras
		{
			get 
			{ 
				// Splits the total minutes into hours and remainder and pads both to two digits.
				// For example, 135 gives "02:15" and 1500 gives "25:00", because hours are not
				// wrapped at 24.
				int resto = nrQtdMinutos % 60;
	
				return (( nrQtdMinutos / 60 ).ToString().PadLeft(2,'0') 
						 + ":" + resto.ToString().PadLeft(2,'0'));
			}
			set
			{
				// Text that ObtemQuantidadeMinutos rejects leaves nrQtdMinutos as it was. Because
				// that parser caps hours below 24, a value read back as "25:00" cannot be written
				// again through this setter.
				int val = ObtemQuantidadeMinutos(value);
				if( val != int.MinValue )
				{
					nrQtdMinutos = val;
				}
			}
		}

		/// <summary>
		/// Parses strict "HH:MM" text to minutes and returns Int32.MinValue for anything else.
		/// Callers test for that value; no exception is thrown for bad text.
		/// </summary>
		public static int ObtemQuantidadeMinutos(string valor)
		{
			// The text must be exactly two digits, a colon and two digits, so "8:30" and "08:30 "
			// fail here. A null valor makes IsMatch throw ArgumentNullException.
			System.Text.RegularExpressions.Regex rg = new System.Text.RegularExpressions.Regex("^\\d{2}:\\d{2}$");
			if( rg.IsMatch(valor))
			{
                // The regex has fixed the positions, so the hours are characters 0-1 and the
                // minutes are characters 3-4.
                Int32 min = Int32.Parse(valor.Substring(3, 2));
                Int32 hora = Int32.Parse(valor.Substring(0, 2));

				// The range check comes after the format check. "08:30" gives 30 + 8*60 = 510,
				// while "24:00" or "10:75" fall through to Int32.MinValue.
				if( ( min < 60 ) && ( hora < 24 ) )
				{
					return min + (hora * 60);
				}
			}
			return int.MinValue;
		}

		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeCliente", typeof(string), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MClienteBase), "dsNome")]
		public string dsNomeCliente
		{
			get { return this._dsNomeCliente; }
			set { this._dsNomeCliente = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrCliente", typeof(int), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MClienteBase), "nrCliente")]
		public int nrCliente
		{
			get { return this._nrCliente; }
			set { this._nrCliente = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsTituloContrato", typeof(string), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MCLIContratoBase), "dsTitulo")]
		public string dsTituloContrato
		{
			get { return this._dsTituloContrato; }
			set { this._dsTituloContrato = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrContrato", typeof(string), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MCLIContratoBase), "nrContrato")]
		public int nrContrato
		{
			get { return this._nrContrato; }
			set { this._nrContrato = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNumeroInterno", typeof(string), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MProcessoBase), "nrInterno" )]
		public string dsNumeroInterno
		{
			// Returns the formatted number when one is set, else the stored one. The setter always
			// writes the stored one, so once dsNovoNroInterno is set, writing this property does
			// not change what it reads.
			get { if(this._dsNovoNroInterno != null) return this._dsNovoNroInterno; else return this._dsNumeroInterno; }
			set { this._dsNumeroInterno = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrSequencia", typeof(int), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MProcessoBase), "nrSequencia" )]
		public int nrSequencia
		{
			get { return this._nrSequencia; }
			set { this._nrSequencia = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdAprovaHoras", typeof(int), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MProcessoBase), "cdAprovaHoras" )]
		public int cdAprovaHoras
		{
			get { return this._cdAprovaHoras; }
			set { this._cdAprovaHoras = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("nrTipoProcesso", typeof(RamosJudicial), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MProcessoBase), "nrTipo" )]
		public RamosJudicial nrTipoProcesso
		{
			get { return this._nrTipo; }
			set { this._nrTipo = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("cdRito", typeof(string), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MProcessoBase), "cdRito" )]
		public int cdRito
		{
			get { return this._cdRito; }
			set { this._cdRito = value; }
		}
		[TORMETO.LawOffice.Messages.Attributes.ColumnAttributes("dsNomeRito", typeof(string), false)]
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MProcesso), "dsNomeRito" )]
		public string dsNomeRito
		{
			get 
			{ 
				// The placeholder depends on the type. The six listed types get "Natureza não
				// definida"; every other value, None included, gets "Rito não definido".
				string outNatureza = null;

				if( this._nrTipo == RamosJudicial.Consultivo			||
					this._nrTipo == RamosJudicial.InternoEscritorio		||
					this._nrTipo == RamosJudicial.Contrato				||
					this._nrTipo == RamosJudicial.AnaliseDocumental		||
					this._nrTipo == RamosJudicial.Cobranca				||
					this._nrTipo == RamosJudicial.Societario )
				{
					outNatureza = "Natureza não definida";
				}
				else
				{
					outNatureza = "Rito não definido";
				}

				// The placeholder is returned only while cdRito is unset. Once cdRito holds a
				// code, the stored name is returned even if it is null.
				if( this._cdRito == Int32.MinValue )
				{
					return outNatureza;
				}
				else
				{
					return this._dsNomeRito;
				}
			}
			set { this._dsNomeRito = value; }
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
		/// <summary>
		/// Retorna o Numero Interno + Nome do rito;
		/// </summary>
		public string dsNumeroInternoRito
		{
			// Reads dsNumeroInterno and dsNomeRito through their getters, so with cdRito unset the
			// placeholder is appended, e.g. "123" becomes "123 - Rito não definido". With no
			// internal number the result is null and no rite is shown.
			get 
			{ 
				if(this._dsNovoNroInterno != null)
					return this._dsNovoNroInterno;
				else
				{
					string nr = null;
					if( dsNumeroInterno != null )
					{
						nr = dsNumeroInterno;
						if(dsNomeRito != null)
							nr = nr + " - " + dsNomeRito;
					}
					return nr;
				}
			}
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
		public string dsProcInfoCustomizado
		{
			get { return this._dsProcInfoCustomizado; }
			set { this._dsProcInfoCustomizado = value; }
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
		public string dsNovoNroInterno
		{
			get { return this._dsNovoNroInterno; }
			set { this._dsNovoNroInterno = value; }
		}
		#endregion

		/// <summary>
		/// Asks customizacao for a formatted internal number and stores it in dsNovoNroInterno,
		/// which the number getters then prefer. Entries whose nrTipoProcesso is None are skipped.
		/// Because dsNumeroInterno already returns dsNovoNroInterno when it is set, a second call
		/// passes the formatted number rather than the stored one.
		/// </summary>
		public void Formata(TORMETO.LawOffice.Messages.Integracao.MIntegracaoCustomizacaoNrProcesso customizacao)
		{
			if( this.nrTipoProcesso != RamosJudicial.None )
			{
				dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(dsNumeroInterno,this);
			}
		}
	}
	
	/// <summary>
	/// A reduced row over the same table, carrying only the date, minutes and situation that
	/// MPlanilhaHorasTotalDia.AdicionaPlanilha reads. Unlike the base class, its dtExecucao setter
	/// keeps the time of day.
	/// </summary>
	[Serializable]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TPlanilhaHoras")]
	public class MPlanilhaHorasDataMinutosSituacao : TORMETO.Framework.IMessage
	{
		#region Fields...
		private DateTime _dtExecucao = DateTime.MinValue;
		private int _nrQtdMinutos = Int32.MinValue;
		private SituacaoDaPlanilhaDeHoras _nrSituacaoDaPlanilha = SituacaoDaPlanilhaDeHoras.None;
		#endregion

		#region Properties ...
		public DateTime dtExecucao
		{
			get { return this._dtExecucao; }
			set { this._dtExecucao = value; }
		}
		public int nrQtdMinutos
		{
			get { return this._nrQtdMinutos; }
			set { this._nrQtdMinutos = value; }
		}
		public SituacaoDaPlanilhaDeHoras nrSituacaoDaPlanilha
		{
			get { return this._nrSituacaoDaPlanilha; }
			set { this._nrSituacaoDaPlanilha = value; }
		}
		#endregion
	}

    /// <summary>
    /// Four running minute totals, one per situation, each starting at 0.
    /// </summary>
    [Serializable]
    public class MPlanilhaHorasTotalDia : TORMETO.Framework.IMessage
    {
        private int _TotalAberto;
        private int _TotalAAprovar;
        private int _TotalAprovado;
        private int _TotalNaoAprovado;

        public int TotalAberto
        {
            get { return _TotalAberto; }
            set { _TotalAberto = value; }
        }

        public int TotalAAprovar
        {
            get { return _TotalAAprovar; }
            set { _TotalAAprovar = value; }
        }

        public int TotalAprovado
        {
            get { return _TotalAprovado; }
            set { _TotalAprovado = value; }
        }

        public int TotalNaoAprovado
        {
            get { return _TotalNaoAprovado; }
            set { _TotalNaoAprovado = value; }
        }

        /// <summary>
        /// Adds the row's minutes to the total that matches its situation; rows with any other
        /// situation, such as None, change nothing. For example, a row of 60 Aberta minutes and a
        /// row of 30 Aprovada minutes leave TotalAberto at 60 and TotalAprovado at 30.
        /// </summary>
        public void AdicionaPlanilha(MPlanilhaHorasDataMinutosSituacao p)
        {
            if( p.nrSituacaoDaPlanilha == SituacaoDaPlanilhaDeHoras.Aberta )
                TotalAberto += p.nrQtdMinutos;
            else if (p.nrSituacaoDaPlanilha == SituacaoDaPlanilhaDeHoras.AAprovar)
                TotalAAprovar += p.nrQtdMinutos;
            else if (p.nrSituacaoDaPlanilha == SituacaoDaPlanilhaDeHoras.Aprovada)
                TotalAprovado += p.nrQtdMinutos;
            else if (p.nrSituacaoDaPlanilha == SituacaoDaPlanilhaDeHoras.NaoAprovada)
                TotalNaoAprovado += p.nrQtdMinutos;
        }
    }

    /// <summary>
    /// A week of entries in seven day slots, where index 0 is the day of dtInicioSemana. Each slot
    /// holds an entry count, the id of its only entry, its minute total and any edited minutes.
    /// </summary>
    [Serializable]
    public class MPlanilhaHorasSemana : TORMETO.Framework.IMessage
    {
        private string _dsNomeCliente;
        private string _dsTituloContrato;
        private string _processo;

        private bool _inAbertoCliente = false;
        private bool _inAberto = false;
        private SituacaoDaPlanilhaDeHoras _Situacao = SituacaoDaPlanilhaDeHoras.None;
        private TipoDeTarefa _nrTipoTarefa = TipoDeTarefa.None;
        private DateTime _dtInicioSemana = DateTime.MinValue;
        /// <summary>
        /// Counts entries per day; AtualizaDia accepts edits only where this count is exactly 1.
        /// </summary>
        private int[] _nrPlanilhasNoDia = new int[7];
        /// <summary>
        /// Set to the id of the first entry that arrives on a day and reset to Int32.MinValue when
        /// a second one arrives. Days with no entry also hold Int32.MinValue.
        /// </summary>
        private int[] _cdPlanilhaUnicaNoDia = new int[]{int.MinValue,int.MinValue, int.MinValue, int.MinValue,int.MinValue,int.MinValue, int.MinValue};
        /// <summary>
        /// int.MinValue in a slot means the day was not edited. AtualizaDia writes the parsed value
        /// here, and only when the text parses.
        /// </summary>
        private int[] _nrQtdMinutosAtualizar = new int[] { int.MinValue, int.MinValue, int.MinValue, int.MinValue, int.MinValue, int.MinValue, int.MinValue };
        /// <summary>
        /// Minute totals per day, starting at 0; the day properties and TotalMinutos read them.
        /// </summary>
        private int[] _nrQtdMinutosPorDia = new int[7];


        /// <summary>
        /// Copies only the header values; the day arrays keep their initial state until
        /// AdicionaPlanilha fills them. processo is stored as dsNumeroInternoRito.
        /// </summary>
        public MPlanilhaHorasSemana(DateTime inicioSemana,
                                    bool   estaAberto,
                                    TipoDeTarefa tipo,
                                    string nomeCliente,
                                    string nomeContrato,
                                    string processo,
                                    bool abertoCliente,
                                    SituacaoDaPlanilhaDeHoras situacao)
        {
            this.dtInicioSemana = inicioSemana;
            this.Situacao = situacao;
            this.nrTipoTarefa = tipo;
            this.dsNomeCliente = nomeCliente;
            this.dsTituloContrato = nomeContrato;
            this.dsNumeroInternoRito = processo;
            this._inAbertoCliente = abertoCliente;
            this._inAberto = estaAberto;
        }

        public MPlanilhaHorasSemana()
        {
            
        }

        public int[] nrPlanilhasNoDia 
        {
            get { return this._nrPlanilhasNoDia; }
            set { this._nrPlanilhasNoDia = value; }
        }

        public int []cdPlanilhaUnicaNoDia
        {
            get { return this._cdPlanilhaUnicaNoDia; }
            set { this._cdPlanilhaUnicaNoDia = value; }
        }

        public int[] nrQtdMinutosAtualizar
        {
            get { return this._nrQtdMinutosAtualizar; }
            set { this._nrQtdMinutosAtualizar = value; }
        }

        public int[] nrQtdMinutosPorDia
        {
            get { return this._nrQtdMinutosPorDia; }
            set { this._nrQtdMinutosPorDia = value; }
        }

        public bool inAbertoCliente
        {
            get { return this._inAbertoCliente; }
            set { this._inAbertoCliente = value; }
        }

        public bool inAberto
        {
            get { return this._inAberto; }
            set { this._inAberto = value; }
        }

        /// <summary>
        /// Unlike MPlanilhaHorasBase.Situacao, this is a stored enum set by the constructor, not
        /// derived from a closing code.
        /// </summary>
        public SituacaoDaPlanilhaDeHoras Situacao
        {
            get { return this._Situacao; }
            set { this._Situacao = value; }
        }

        public string SituacaoText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoDaPlanilhaDeHoras), this.Situacao.ToString()); }
        }

        public TipoDeTarefa nrTipoTarefa
        {
            get { return this._nrTipoTarefa; }
            set { this._nrTipoTarefa = value; }
        }

        public string nrTipoTarefaText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoDeTarefa), this.nrTipoTarefa.ToString()); }
        }

        public string dsNomeCliente
        {
            get { return this._dsNomeCliente; }
            set { this._dsNomeCliente = value; }
        }

        public string dsTituloContrato
        {
            get { return this._dsTituloContrato; }
            set { this._dsTituloContrato = value; }
        }

        public string dsNumeroInternoRito
        {
            get { return this._processo; }
            set { this._processo = value; }
        }

        public DateTime dtInicioSemana 
        {
            get { return this._dtInicioSemana; }
            set { this._dtInicioSemana = value; }
        }

        /// <summary>
        /// Each day property maps to a fixed slot, and Domingo is slot 0, the day of
        /// dtInicioSemana. The getters show "" for 0 minutes through Min2Horas, and the setters
        /// pass the text to AtualizaDia with the same slot.
        /// </summary>
        public string Domingo 
        {
            get { return Min2Horas( this._nrQtdMinutosPorDia[ 0 ], true ); }
            set { AtualizaDia(value, 0); }
        }

        public string Segunda 
        {
            get { return Min2Horas( this._nrQtdMinutosPorDia[ 1 ], true ); }
            set { AtualizaDia(value, 1); }
        }

        public string Terca
        {
            get { return Min2Horas(this._nrQtdMinutosPorDia[2], true); }
            set { AtualizaDia(value, 2); }
        }

        public string Quarta
        {
            get { return Min2Horas(this._nrQtdMinutosPorDia[3], true); }
            set { AtualizaDia(value, 3); }
        }

        public string  Quinta 
        {
            get { return Min2Horas(this._nrQtdMinutosPorDia[4], true ); }
            set { AtualizaDia(value, 4); }
        }

        public string Sexta 
        {
            get { return Min2Horas(this._nrQtdMinutosPorDia[5], true); }
            set { AtualizaDia(value, 5); }
        }

        public string Sabado
        {
            get { return Min2Horas(this._nrQtdMinutosPorDia[6], true); }
            set { AtualizaDia(value, 6); }
        }

        /// <summary>
        /// Formats minutes as "HH:MM", with a "- " prefix for negatives, so -75 gives "- 01:15".
        /// With omiteZero set, 0 gives "" instead of "00:00".
        /// </summary>
        public static string Min2Horas(int minutos, bool omiteZero)
        {
            if( ( minutos == 0 ) && ( omiteZero ) )
                return "";

            string negativo = "";
            if( minutos < 0 )
            {
                // Works on the absolute value so that % and / give non-negative parts; the sign
                // comes back through the prefix.
                minutos = -minutos;
                negativo = "- ";
            }

            int resto = minutos % 60;
            int horas = minutos / 60;
            return negativo + horas.ToString().PadLeft(2,'0') + ":" + resto.ToString().PadLeft(2,'0');
        }

        public int TotalMinutos
        {
            get
            {
                // Sums all seven slots. Total shows the sum with omiteZero false, so an empty week
                // reads "00:00" rather than "".
                int out_Total = 0;

                for( int i = 0; i < 7; ++i )
                {
                    out_Total += this._nrQtdMinutosPorDia[i];
                }

                return out_Total;
            } 
        }
        public string Total 
        {
            get { return Min2Horas( TotalMinutos, false); }
        }

        private void AtualizaDia(string valor, int indice)
        {
            // Days with no entry or with several entries ignore the text.
            if (_nrPlanilhasNoDia[indice] == 1)
            {
                // Text that fails to parse leaves the day unchanged rather than writing the
                // sentinel into it.
                int minutos = MPlanilhaHorasBase.ObtemQuantidadeMinutos(valor);
                if (minutos != int.MinValue)
                {
                    // Both the edit record and the displayed total take the new value, so the day
                    // getter and Total show it at once.
                    this._nrQtdMinutosAtualizar[indice] = minutos;
                    this._nrQtdMinutosPorDia[indice] = minutos;
                }
            }
        }

        public void AdicionaPlanilha(MPlanilhaHorasBase p)
        {
            // IndiceDia counts days from dtInicioSemana; the range check drops entries seven or
            // more days after it.
            int i_dia = IndiceDia(p.dtExecucao);

            if ((i_dia < 0) || (i_dia >= 7))
                return;

            // The first entry on a day records its id, and any later entry clears the id to
            // Int32.MinValue.
            this._nrPlanilhasNoDia[i_dia]++;
            if( this._nrPlanilhasNoDia[i_dia] == 1)
                this._cdPlanilhaUnicaNoDia[i_dia] = p.cdPlanilhaHoras;
            else
                this._cdPlanilhaUnicaNoDia[i_dia] = int.MinValue;

            // A slot holding Int32.MinValue is overwritten rather than added to; otherwise minutes
            // accumulate, so 60 then 45 on one day gives 105.
            if (_nrQtdMinutosPorDia[i_dia] == int.MinValue)
                _nrQtdMinutosPorDia[i_dia] = p.nrQtdMinutos;
            else
                _nrQtdMinutosPorDia[i_dia] += p.nrQtdMinutos;
        }

        /// <summary>
        /// Counts the one-day steps from dtInicioSemana needed to reach midnight of dia, so any dia
        /// on or before the start day yields 0. For example, with a start of Sunday 00:00, a dia of
        /// Tuesday 15:30 takes steps to Monday and to Tuesday, so it returns 2.
        /// </summary>
        public int IndiceDia(DateTime dia)
        {
            int out_i_dia = 0;
            DateTime inicioDia = new DateTime(dia.Year, dia.Month, dia.Day, 0, 0, 0);
            DateTime dt = this.dtInicioSemana;

            while (dt < inicioDia)
            {
                dt = dt.AddDays(1);
                out_i_dia++;
            }

            return out_i_dia;
        }
    }

	/// <summary>
	/// Adds vlHoraTrabalhada to the grouped row; it holds decimal.MinValue until filled.
	/// </summary>
	[Serializable]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TPlanilhaHoras")]
	public class MPlanilhaHorasGroup1 : MPlanilhaHorasGroup
	{
		#region Fields...
		private decimal _vlHoraTrabalhada	= decimal.MinValue;
		#endregion

		#region Properties ...
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MCategoria))]
		public decimal vlHoraTrabalhada
		{
			get { return this._vlHoraTrabalhada; }
			set { this._vlHoraTrabalhada = value; }
		}
		#endregion
	}

	/// <summary>
	/// A sum row of minutes per cdfuncionario, with cdCategoria referenced from MFuncionarioBase
	/// through the declared left join.
	/// </summary>
	[Serializable]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TPlanilhaHoras")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(MSomaHorasPorFuncionario), "cdfuncionario", TORMETO.Framework.Data.JoinType.LeftJoin, typeof(MFuncionarioBase), "cdFuncionario")]
	public class MSomaHorasPorFuncionario : TORMETO.Framework.IMessage
	{
		#region Fields...
		private int _cdfuncionario			= Int32.MinValue;
		private int _nrQtdMinutos			= Int32.MinValue;
		private int _cdCategoria		= Int32.MinValue;
		#endregion

		#region Properties ...
		public int cdfuncionario
		{
			get { return this._cdfuncionario; }
			set { this._cdfuncionario = value; }
		}
		public int nrQtdMinutos
		{
			get { return this._nrQtdMinutos; }
			set { this._nrQtdMinutos = value; }
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MFuncionarioBase), "cdCategoria")]
		public int cdCategoria
		{
			get { return this._cdCategoria; }
			set { this._cdCategoria = value; }
		}
		#endregion
	}

	/// <summary>
	/// A sum row of minutes per cdCliente; both fields start at Int32.MinValue.
	/// </summary>
	[Serializable]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TPlanilhaHoras")]
	public class MSomaHorasPorCliente : TORMETO.Framework.IMessage
	{
		#region Fields...


		private int _cdCliente				= Int32.MinValue;
		private int _nrQtdMinutos			= Int32.MinValue;

		#endregion

		#region Properties ...
		public int cdCliente
		{
			get { return this._cdCliente; }
			set { this._cdCliente = value; }
		}
		public int nrQtdMinutos
		{
			get { return this._nrQtdMinutos; }
			set { this._nrQtdMinutos = value; }
		}

		#endregion
	}

	[Serializable]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TPlanilhaHoras")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(MPlanilhaHorasGroup), "cdFuncionarioBeneficiario", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MFuncionario), "cdFuncionario")]
	[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.JoinAttribute(typeof(MFuncionario), "cdCategoria", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MCategoria), "cdCategoria")]
	public class MPlanilhaHorasGroup : TORMETO.Framework.IMessage
	{
		#region Fields...
		private int _cdProcesso				= Int32.MinValue;
		private int _cdCliente				= Int32.MinValue;
		private int _nrQtdMinutos			= Int32.MinValue;
		private TipoDeTarefa _nrTipoTarefa	= TipoDeTarefa.None;
		private int _cdFuncionarioBeneficiario = Int32.MinValue;
		/// <summary>
		/// Unlike the other fields, nrMoeda starts at Moeda.Real rather than at an unset marker.
		/// </summary>
		private Moeda _nrMoeda					= Moeda.Real;
		private int _cdRegistroFechamentoContaCliente = Int32.MinValue;
		private int _cdFechamentoContaCliente = Int32.MinValue;
		#endregion

		#region Properties ...
		public int cdProcesso
		{
			get { return this._cdProcesso; }
			set { this._cdProcesso = value; }
		}
		public int cdCliente
		{
			get { return this._cdCliente; }
			set { this._cdCliente = value; }
		}
		public TipoDeTarefa nrTipoTarefa
		{
			get { return this._nrTipoTarefa; }
			set { this._nrTipoTarefa = value; }
		}
		public int cdFuncionarioBeneficiario
		{
			get { return this._cdFuncionarioBeneficiario; }
			set { this._cdFuncionarioBeneficiario = value; }
		}
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MCategoria))]
		public Moeda nrMoeda
		{
			get { return this._nrMoeda; }
			set { this._nrMoeda = value; }
		}
		public int nrQtdMinutos
		{
			get { return this._nrQtdMinutos; }
			set { this._nrQtdMinutos = value; }
		}

		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
		public string nrQtdHoras
		{
			get 
			{ 
				// Uses the same "HH:MM" form as MPlanilhaHorasBase.nrQtdHoras but is read-only
				// here, so 90 gives "01:30".
				int resto = _nrQtdMinutos % 60;
	
				return (( _nrQtdMinutos / 60 ).ToString().PadLeft(2,'0') 
						+ ":" + resto.ToString().PadLeft(2,'0'));
			}			
		}



		public int cdRegistroFechamentoContaCliente
		{
			get { return this._cdRegistroFechamentoContaCliente; }
			set { this._cdRegistroFechamentoContaCliente = value; }
		}
		[TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DataReferenceAttribute(typeof(MRegistroFechamentoContaCliente))]
		public int cdFechamentoContaCliente
		{
			get { return this._cdFechamentoContaCliente; }
			set { this._cdFechamentoContaCliente = value; }
		}

		#endregion
	}

	/// <summary>
	/// Holds a limit day, which starts at int.MinValue, and the last closing, if there is one.
	/// </summary>
	public class MCondicoesPlanilhaHoras : TORMETO.Framework.IMessage
	{
		#region Fields
		private int _diaLimitePlanilhaHoras = int.MinValue;
		private MFechamentoPlanilhaHoras _UltimoFechamento;
		#endregion

		#region Properties

		public int diaLimitePlanilhaHoras 
		{
			get { return this._diaLimitePlanilhaHoras; }
			set { this._diaLimitePlanilhaHoras = value; }
		}
		public DateTime DataAtual
		{
			// Reads the clock on every get, so two reads can differ.
			get { return DateTime.Now; }
		}
		public MFechamentoPlanilhaHoras UltimoFechamento
		{
			get { return this._UltimoFechamento; }
			set { this._UltimoFechamento = value; }
		}
		public bool _hasUltimoFechamento
		{
			// True once UltimoFechamento has been set to a value that is not null.
			get { return this._UltimoFechamento != null; }
		}
		#endregion
	}

	/// <summary>
	/// Pairs a name with an array of entries. Unlike the other classes, it does not implement
	/// IMessage.
	/// </summary>
	[Serializable]
    public class MPlanilhaPorFuncionario
    {
        private string _dsNomeFuncionario;
        private MPlanilhaHoras[] _planilha;

        public string dsNomeFuncionario
        {
            get { return this._dsNomeFuncionario; }
            set { this._dsNomeFuncionario = value; }
        }

        public MPlanilhaHoras[] planilha
        {
            get { return this._planilha; }
            set { this._planilha = value; }
        }
    }
}
