using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// All three joins are left joins, so a timer with no client, case or classification is still
    /// loaded, with the related names left null.
    /// </summary>
    [DefaultTableName("TCronometro")]
    [Join(typeof(MCronometro), "cdCliente", JoinType.Left, typeof(MCliente), "cdCliente")]
    [Join(typeof(MCronometro), "cdProcesso", JoinType.Left, typeof(MProcesso), "cdProcesso")]
    [Join(typeof(MCronometro), "cdClassificacaoTitulos", JoinType.Left, typeof(MClassificacaoHorasDebitaveisTitulos), "cdClassificacaoHorasDebitaveisTitulos")]

    [Serializable()]
    public class MCronometro : IMessage
    {
        private int _cdCronometro = Int32.MinValue;
		private int _cdEscritorio = Int32.MinValue;
        private int _cdFuncionario = Int32.MinValue;
        private int _cdClassificacaoTitulos = Int32.MinValue;
		private DateTime _dtCronometro = DateTime.MinValue;
		private string _dsTitulo;
        /// <summary>
        /// Only the time of day is used as a duration. The date part is ignored.
        /// </summary>
        private DateTime _qtOutrasHoras = DateTime.MinValue;
        /// <summary>
        /// Gives the sign of qtOutrasHoras, which cannot carry a sign on its own.
        /// </summary>
        private bool _qtOutrasHorasNegativo=false;
		private int _cdCliente = Int32.MinValue;
        private string _dsNomeCliente;
		private int _cdProcesso = Int32.MinValue;
        private string _dsNumeroInterno;
		private int _cdContrato = Int32.MinValue;
        private string _dsDescricao;
        private string _dsClassificacaoTitulo;
        private DateTime _TempoTotalAtividade = DateTime.MinValue;
        private DiaDoCronometro _DiaDeHoje=DiaDoCronometro.None;
        private MCronometroStartStop[] _CronometroStartStop;
        private bool _IsRunning;
        private MCronometro[] _mCronometro;

        /// <summary>
        /// Chave primária autoincremental, que identifica unicamente um cronômetro.
        /// </summary>
        [PrimaryKey()]
		[Identity()]
		public int cdCronometro
		{
			get
			{
				return this._cdCronometro;
			}
			set
			{
				this._cdCronometro = value;
			}
		}
		/// <summary>
		/// Identifica o código do escritório ao qual este cronômetro está vinculado.
		/// </summary>
		public int cdEscritorio
		{
			get
			{
				return this._cdEscritorio;
			}
			set
			{
				this._cdEscritorio = value;
			}
		}
        public int cdClassificacaoTitulos
        {
            get
            {
                return this._cdClassificacaoTitulos;
            }
            set
            {
                this._cdClassificacaoTitulos = value;
            }
        }
        /// <summary>
        /// Identifica o código do funcionario.
        /// </summary>
        public int cdFuncionario
        {
            get
            {
                return this._cdFuncionario;
            }
            set
            {
                this._cdFuncionario = value;
            }
        }
		/// <summary>
		/// Data do cronometro.
		/// </summary>
		public System.DateTime dtCronometro
		{
			get
			{
                return this._dtCronometro;
			}
			set
			{
				this._dtCronometro = value;
			}
		}
		/// <summary>
		/// Título do cronômetro.
		/// </summary>
		public string dsTitulo
		{
			get
			{
				return this._dsTitulo;
			}
			set
			{
				this._dsTitulo = value;
			}
		}
        /// <summary>
		/// Detalhe das horas trabalhadas fora do cronômetro.
		/// </summary>
		public System.DateTime qtOutrasHoras
		{
			get
			{
				return this._qtOutrasHoras;
			}
			set
			{
				this._qtOutrasHoras = value;
			}
		}
        public bool qtOutrasHorasNegativo
        {
            get
            {
                return this._qtOutrasHorasNegativo;
            }
            set
            {
                this._qtOutrasHorasNegativo = value;
            }
        }
		/// <summary>
		/// O código do cliente ao qual este cronômetro está vinculado.
		/// </summary>
		public int cdCliente
		{
			get
			{
				return this._cdCliente;
			}
			set
			{
				this._cdCliente = value;
			}
		}
		/// <summary>
		/// O nome do cliente ao qual este cronômetro está vinculado.
		/// </summary>
		[DataReference(typeof(MCliente), "dsNome")]        
		public string dsNomeCliente
		{
			get
			{
				return this._dsNomeCliente;
			}
            set
            {
                _dsNomeCliente = value;
            }
		}
		/// <summary>
		/// O código do processo ao qual este cronômetro está vinculado.
		/// </summary>
		public int cdProcesso
		{
			get
			{
				return this._cdProcesso;
			}
			set
			{
				this._cdProcesso = value;
			}
		}
		public int cdContrato
		{
			get
			{
				return this._cdContrato;
			}
			set
			{
				this._cdContrato = value;
			}
		}
        /// <summary>
		/// O nro interno do processo.
		/// </summary>
		[DataReference(typeof(MProcesso), "nrInterno")]
		public string dsNumeroInterno
		{
			get
			{
				return this._dsNumeroInterno;
			}
			set
			{
				this._dsNumeroInterno = value;
			}
		}
        /// <summary>
        /// Descrição da Classificacao do Titulo, que esta com o vinculo
        /// </summary>
        [DataReference(typeof(MClassificacaoHorasDebitaveisTitulos), "dsDescricao")]
        public string dsClassificacaoTitulo
        {
            get
            {
                return this._dsClassificacaoTitulo;
            }
            set
            {
                this._dsClassificacaoTitulo = value;
            }
        }
        /// <summary>
        /// Descrição
        /// </summary>
        public string dsDescricao
		{
			get
			{
				return this._dsDescricao;
			}
			set
			{
				this._dsDescricao = value;
			}
		}
        /// <summary>
        /// Tempo Total será tanto o StartStop, e o StartStop + Outras Horas independente de qual é positivo
        /// </summary>
        [NoAutoDataLayerFill()]
        public DateTime TempoTotalAtividade
        {
            get
            {
                return _TempoTotalAtividade;
            }
            set
            {
                _TempoTotalAtividade = value;
            }
        }
        /// <summary>
        /// Tempo total da atividade mas sem contar o outas horas.
        /// </summary>
        [NoAutoDataLayerFill()]
        public DateTime TempoSoDeStartStop
        {
            // Reverses the signed adjustment to get back the start/stop time alone. For example, a
            // total of 03:00 with other hours of 00:30 positive gives 02:30, and with 00:30
            // negative gives 03:30. Subtracting past DateTime.MinValue throws.
            get
            {
                if(qtOutrasHorasNegativo)
                    return _TempoTotalAtividade.Add(new TimeSpan(qtOutrasHoras.Hour, qtOutrasHoras.Minute, qtOutrasHoras.Second));
                else
                    return _TempoTotalAtividade.Subtract(new TimeSpan(qtOutrasHoras.Hour, qtOutrasHoras.Minute, qtOutrasHoras.Second));
            }
        }
        /// <summary>
        /// Dia de HOJE onde esta sendo contado o cronometro, se é 1 ou 2 dias, caso esteja usando cronometro de 2 dias.
        /// </summary>
        [NoAutoDataLayerFill()]
        public DiaDoCronometro DiaDeHoje
        {
            get { return _DiaDeHoje; }
            set { _DiaDeHoje = value; }
        }

        [NoAutoDataLayerFill()]
        public string DiaDeHojeText
        {
            get
            {
                // Turns the enum name into display text, so renaming an enum member changes the
                // lookup key.
                return BindListObject.Translate(typeof(DiaDoCronometro), this.DiaDeHoje.ToString());
            }
        }
        [NoAutoDataLayerFill()]
        public bool IsRunning
        {
            // Set by the caller. It is not derived from the intervals.
            get { return _IsRunning; }
            set { _IsRunning = value; }
        }
        [NoAutoDataLayerFill()]
        public MCronometroStartStop[] CronometroStartStop
        {
            get { return _CronometroStartStop; }
            set { _CronometroStartStop = value; }
        }
        [NoAutoDataLayerFill()]
        public MCronometro[] mCronometro
        {
            get
            {
                return _mCronometro;
            }
            set
            {
                _mCronometro = value;
            }
         }
        public bool _hasCronometroStartStop
        {
            get
            {
                return _CronometroStartStop != null && _CronometroStartStop.Length > 0;
            }
        }
    }
}
