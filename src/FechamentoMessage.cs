/*
 * Maps TFATFechamento rows and two child tables that point back through cdFechamento.
 * MFATFechamentoBase holds dtCompetencia, the start and end dates, a nrSituacao enum, three
 * nrAplicabilidade and nrAbrangencia enums, and arrays for parameters, charging rules and
 * MFATFechamentoTaxaCambio entries. Each enum has a companion Text property that passes the value
 * to BindListObject.Translate for display. MFATFechamento adds dsFuncionario through a join on
 * cdFuncionario. MFATFechamentoParametro is a separate holder of nullable filter values.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Modulo.FAT;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TFATFechamento")]
    public class MFATFechamentoBase : TORMETO.Framework.IMessage
	{
		/// <summary>
		/// Int and DateTime fields start at MinValue and enum fields at None, so a new message
		/// carries no real values until it is filled.
		/// </summary>
		int _cdFechamento = int.MinValue;
		int _cdEscritorio = int.MinValue;
		DateTime _dtCompetencia = System.DateTime.MinValue;
		string _dsRotulo;
		DateTime _dtFechamento = System.DateTime.MinValue;
		DateTime _dtInicioFechamento = System.DateTime.MinValue;
		int _cdFuncionario = int.MinValue;
		DateTime _dtFinalFechamento = System.DateTime.MinValue;
		DateTime _dtInicioProcessamento = System.DateTime.MinValue;
		DateTime _dtFinalProcessamento = System.DateTime.MinValue;
		eFATFechamentoSituacao _nrSituacao = eFATFechamentoSituacao.None;
		string _dsObservacao;
        /// <summary>
        /// Stored apart from dtCompetencia; nothing in the class keeps the two in step, so setting
        /// one leaves the other unchanged.
        /// </summary>
        int _nrAnoMesCompetencia = int.MinValue;
        bool _inItensAFaturar = false;
        private eFATFechamentoAplicabilidade _nrAplicabilidade = eFATFechamentoAplicabilidade.None;
        private eFATFechamentoAbrangenciaCasos _nrAbrangenciaCasos = eFATFechamentoAbrangenciaCasos.None;
        private eFATFechamentoAbrangenciaRegraCobranca _nrAbrangenciaRegraCobranca = eFATFechamentoAbrangenciaRegraCobranca.None;

        /// <summary>
        /// Backing field for mFATFechamentoTaxaCambio; null until assigned.
        /// </summary>
        private TORMETO.LawOffice.Messages.Modulo.FAT.MFATFechamentoTaxaCambio[] _mFATFechamentoTaxaCambio;

		[PrimaryKey, Identity]
		public int cdFechamento
		{ 
			get { return _cdFechamento; }
			set { _cdFechamento = value; }
		}

		public int cdEscritorio
		{ 
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}

		public DateTime dtCompetencia
		{ 
			get { return _dtCompetencia; }
			set { _dtCompetencia = value; }
		}

        /// <summary>
        /// Computes Year*100+Month from dtCompetencia and converts it to text, so the year comes
        /// first and the month always fills the last two digits. For example, an unset
        /// dtCompetencia (DateTime.MinValue, year 1 month 1) gives 1*100+1 = "101".
        /// </summary>
        [NoAutoDataLayerFill]
        public string dtCompetenciaMesAnoFormatado
        {
            get { return Convert.ToString((_dtCompetencia.Year*100)+_dtCompetencia.Month); }
        }

		public string dsRotulo
		{ 
			get { return _dsRotulo; }
			set { _dsRotulo = value; }
		}
		public string dsObservacao
		{ 
			get { return _dsObservacao; }
			set { _dsObservacao = value; }
		}
		public DateTime dtFechamento
		{ 
			get { return _dtFechamento; }
			set { _dtFechamento = value; }
		}
		public DateTime dtInicioFechamento
		{ 
			get { return _dtInicioFechamento; }
			set { _dtInicioFechamento = value; }
		}

        public int cdFuncionario
		{ 
			get { return _cdFuncionario; }
			set { _cdFuncionario = value; }
		}

		public DateTime dtFinalFechamento
		{ 
			get { return _dtFinalFechamento; }
			set { _dtFinalFechamento = value; }
		}
		public DateTime dtInicioProcessamento
		{ 
			get { return _dtInicioProcessamento; }
			set { _dtInicioProcessamento = value; }
		}
		public DateTime dtFinalProcessamento
		{ 
			get { return _dtFinalProcessamento; }
			set { _dtFinalProcessamento = value; }
		}

		public eFATFechamentoSituacao nrSituacao
		{
			get { return _nrSituacao; }
			set { _nrSituacao = value; }
		}

        /// <summary>
        /// Passes the enum type and the member name of _nrSituacao to BindListObject.Translate and
        /// returns its result. A value with no named member reaches Translate as digits, because
        /// Enum.ToString falls back to the number.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrSituacaoText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATFechamentoSituacao), _nrSituacao.ToString()); }
        }

        public int nrAnoMesCompetencia
        {
            get { return _nrAnoMesCompetencia; }
            set { _nrAnoMesCompetencia = value; }
        }

        public bool inItensAFaturar
        {
            get { return _inItensAFaturar; }
            set { _inItensAFaturar = value; }
        }

        public eFATFechamentoAplicabilidade nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }

        /// <summary>
        /// Same Translate pattern for nrAplicabilidade; the two nrAbrangencia Text properties below
        /// work the same way.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrAplicabilidadeText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATFechamentoAplicabilidade), _nrAplicabilidade.ToString()); }
        }

        public eFATFechamentoAbrangenciaCasos nrAbrangenciaCasos
        {
            get { return _nrAbrangenciaCasos; }
            set { _nrAbrangenciaCasos = value; }
        }

        [NoAutoDataLayerFill]
        public string nrAbrangenciaCasosText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATFechamentoAbrangenciaCasos), _nrAbrangenciaCasos.ToString()); }
        }

        public eFATFechamentoAbrangenciaRegraCobranca nrAbrangenciaRegraCobranca
        {
            get { return _nrAbrangenciaRegraCobranca; }
            set { _nrAbrangenciaRegraCobranca = value; }
        }

        [NoAutoDataLayerFill]
        public string nrAbrangenciaRegraCobrancaText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATFechamentoAbrangenciaRegraCobranca), _nrAbrangenciaRegraCobranca.ToString()); }
        }

        /// <summary>
        /// Child rows of TFATFechamentoParametros and TFATFechamentoParametroRegraCobranca, marked
        /// NoAutoDataLayerFill and null until code assigns them.
        /// </summary>
        [NoAutoDataLayerFill]
        public MFATFechamentoParametros[] Parametros { get; set; }
        [NoAutoDataLayerFill]
        public MFATFechamentoParametroRegraCobrancaBase[] RegrasDeCobranca { get; set; }

        /// <summary>
        /// Unlike Parametros and RegrasDeCobranca, this property has no NoAutoDataLayerFill mark.
        /// The setter compares by reference, so assigning the same array instance returns early,
        /// while a different array with equal contents is still stored.
        /// </summary>
        public TORMETO.LawOffice.Messages.Modulo.FAT.MFATFechamentoTaxaCambio[] mFATFechamentoTaxaCambio
        {
            get { return _mFATFechamentoTaxaCambio; }
            set
            {
                if (_mFATFechamentoTaxaCambio == value)
                    return;

                _mFATFechamentoTaxaCambio = value;
            }
        }

    }

	/// <summary>
	/// Adds dsFuncionario from MFuncionarioSimplesBase.dsNome. The join on cdFuncionario is
	/// declared Inner, where the other joins in these files are Left.
	/// </summary>
	[Serializable]
	[JoinAttribute(typeof(MFATFechamento), "cdFuncionario", JoinType.Inner, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
	public class MFATFechamento : MFATFechamentoBase
	{
		[DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
		public string dsFuncionario { get; set; }
	}

    /// <summary>
    /// Plain holder, neither [Serializable] nor an IMessage. Every bound is nullable, so an absent
    /// filter is null rather than a MinValue value. nrSituacao takes several codes as ints instead
    /// of eFATFechamentoSituacao values.
    /// </summary>
    public class MFATFechamentoParametro
    {
        public int[] nrSituacao { get; set; }
        public eFATFechamentoAplicabilidade nrAplicabilidade { get; set; }
        public DateTime? dtFechamentoInicial { get; set; }
        public DateTime? dtFechamentoFinal { get; set; }
        public int? nrAnoMesCompetenciaInicial { get; set; }
        public int? nrAnoMesCompetenciaFinal { get; set; }
        public int? nrEscritorio { get; set; }
    }



	/// <summary>
	/// Child row tying a cdFechamento to a cdCliente, cdContrato and cdProcesso, each starting at
	/// int.MinValue. MFATFechamentoParametros adds the joined numbers and names.
	/// </summary>
	[Serializable]
	[DefaultTableName("TFATFechamentoParametros")]
    public class MFATFechamentoParametrosBase : TORMETO.Framework.IMessage
	{
        int _cdFechamentoParametros = int.MinValue;
        int _cdFechamento = int.MinValue;
        int _cdCliente = int.MinValue;
        int _cdContrato = int.MinValue;
        int _cdProcesso = int.MinValue;

		[PrimaryKey, Identity]
		public int cdFechamentoParametros
		{ 
			get { return _cdFechamentoParametros; }
			set { _cdFechamentoParametros = value; }
		}

		public int cdFechamento
		{ 
			get { return _cdFechamento; }
			set { _cdFechamento = value; }
		}

		public int cdCliente
		{ 
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		public int cdContrato
		{ 
			get { return _cdContrato; }
			set { _cdContrato = value; }
		}

		public int cdProcesso
		{ 
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}
	}




	/// <summary>
	/// Child row holding one TipoDeRegraDeCobranca per cdFechamento, starting at None. Its Text
	/// property uses the same Translate pattern as the enums on MFATFechamentoBase.
	/// </summary>
	[Serializable]
	[DefaultTableName("TFATFechamentoParametroRegraCobranca")]
    public class MFATFechamentoParametroRegraCobrancaBase : TORMETO.Framework.IMessage
	{
        int _cdFechamentoParametroRegraCobranca = int.MinValue;
        int _cdFechamento = int.MinValue;
        TipoDeRegraDeCobranca _nrTipoRegraCobranca = TipoDeRegraDeCobranca.None;

		[PrimaryKey, Identity]
		public int cdFechamentoParametroRegraCobranca
		{ 
			get { return _cdFechamentoParametroRegraCobranca; }
			set { _cdFechamentoParametroRegraCobranca = value; }
		}

		public int cdFechamento
		{ 
			get { return _cdFechamento; }
			set { _cdFechamento = value; }
		}

		public TipoDeRegraDeCobranca nrTipoRegraCobranca
		{ 
			get { return _nrTipoRegraCobranca; }
			set { _nrTipoRegraCobranca = value; }
		}
        [NoAutoDataLayerFill]
        public string nrTipoRegraCobrancaText
        {
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoDeRegraDeCobranca), _nrTipoRegraCobranca.ToString()); }
        }
	}

}
