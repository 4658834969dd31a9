/*
 * Row of table TAndamento. One Join attribute left-outer-joins the author code to
 * MConsultaProcessosFuncionario and another joins the classification code to
 * MAndamentoClassificacao. Through these joins the DataReference properties dsNomeAutor and
 * dsClassificacao take the dsNome of the matching rows. Because both joins are left outer joins,
 * an entry with no author or classification match is not dropped by the join. Members marked
 * NoAutoDataLayerFill are computed from other fields or assigned separately: the full text, the
 * automatic flag, the translated situation text and the attachments.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TAndamento")]
	[Join(typeof(MConsultaProcessosAndamento), "cdAutor", JoinType.LeftOuterJoin, typeof(MConsultaProcessosFuncionario), "cdFuncionario")]
	[Join(typeof(MConsultaProcessosAndamento), "cdAndamentoClassificacao", JoinType.LeftOuterJoin, typeof(MAndamentoClassificacao), "cdAndamentoClassificacao")]
	public class MConsultaProcessosAndamento : IMessage
	{
		private int _cdAndamento = Int32.MinValue;
		private int _cdProcesso = Int32.MinValue;
		/// <summary>
		/// Date fields start at DateTime.MinValue, and integer codes start at Int32.MinValue, until
		/// assigned.
		/// </summary>
		private DateTime _dtInclusao = DateTime.MinValue;
		private int _cdAutor = Int32.MinValue;
		private string _dsNomeAutor;
		private DateTime _dtCompetencia = DateTime.MinValue;
		private string _dsAndamento;
		private string _dsAndamentoContinuacao;
		private bool _inUsoInterno;
		private DateTime _dtRevisao = DateTime.MinValue;
		private int _cdRevisor = Int32.MinValue;
		private bool _inManual;
		private SituacaoDeAndamento _nrSituacao = SituacaoDeAndamento.None;
		private int _cdAndamentoClassificacao = Int32.MinValue;
		private string _dsClassificacao;
		private MAnexoBase[] _anexos;

		#region Properties

		/// <summary>
		/// Primary key marked as identity.
		/// </summary>
		[PrimaryKey()]
		[Identity()]
		public int cdAndamento
		{
			get
			{
				return _cdAndamento;
			}
			set
			{
				_cdAndamento = value;
			}
		}

		public int cdProcesso
		{
			get
			{
				return _cdProcesso;
			}
			set
			{
				_cdProcesso = value;
			}
		}

		public DateTime dtInclusao
		{
			get
			{
				return _dtInclusao;
			}
			set
			{
				_dtInclusao = value;
			}
		}

		public int cdAutor
		{
			get
			{
				return _cdAutor;
			}
			set
			{
				_cdAutor = value;
			}
		}

		[DataReference(typeof(MConsultaProcessosFuncionario), "dsNome")]
		public string dsNomeAutor
		{
			get
			{
				return _dsNomeAutor;
			}
			set
			{
				_dsNomeAutor = value;
			}
		}

		/// <summary>
		/// Appends the continuation to the main text only when the continuation is non-empty. For
		/// example "abc" with a null or empty continuation returns "abc", and "abc" with "def"
		/// returns "abcdef". A null _dsAndamento with continuation "def" gives "def", because C#
		/// string concatenation treats null as empty. Read-only and recomputed on each get.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsAndamentoCompleto
		{
			get
			{
				if ((dsAndamentoContinuacao == null) || (dsAndamentoContinuacao.Length == 0))
					return _dsAndamento;
				return _dsAndamento + dsAndamentoContinuacao;
			}
		}

		public string dsAndamentoContinuacao
		{
			get
			{
				return _dsAndamentoContinuacao;
			}
			set
			{
				_dsAndamentoContinuacao = value;
			}
		}

		public DateTime dtCompetencia
		{
			get
			{
				return _dtCompetencia;
			}
			set
			{
				_dtCompetencia = value;
			}
		}

		public string dsAndamento
		{
			get
			{
				return _dsAndamento;
			}
			set
			{
				_dsAndamento = value;
			}
		}

		public bool inUsoInterno
		{
			get
			{
				return _inUsoInterno;
			}
			set
			{
				_inUsoInterno = value;
			}
		}

		public DateTime dtRevisao
		{
			get
			{
				return _dtRevisao;
			}
			set
			{
				_dtRevisao = value;
			}
		}

		public int cdRevisor
		{
			get
			{
				return _cdRevisor;
			}
			set
			{
				_cdRevisor = value;
			}
		}

		public bool inManual
		{
			get
			{
				return _inManual;
			}
			set
			{
				_inManual = value;
			}
		}

		/// <summary>
		/// Inverse view of _inManual with no field of its own. Setting inAutomatico to true stores
		/// _inManual = false, so the two properties always disagree.
		/// </summary>
		[NoAutoDataLayerFill()]
		public bool inAutomatico
		{
			get
			{
				return !_inManual;
			}
			set
			{
				_inManual = !value;
			}
		}

		public SituacaoDeAndamento nrSituacao
		{
			get
			{
				return _nrSituacao;
			}
			set
			{
				_nrSituacao = value;
			}
		}

		/// <summary>
		/// Display text that BindListObject.Translate builds from the SituacaoDeAndamento member
		/// name, recomputed on each read.
		/// </summary>
		[NoAutoDataLayerFill()]
		public string nrSituacaoText
		{
			get
			{
				return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoDeAndamento), _nrSituacao.ToString());
			}
		}

		public int cdAndamentoClassificacao
		{
			get
			{
				return _cdAndamentoClassificacao;
			}
			set
			{
				_cdAndamentoClassificacao = value;
			}
		}

		[DataReference(typeof(MAndamentoClassificacao), "dsNome")]
		public string dsClassificacao
		{
			get
			{
				return _dsClassificacao;
			}
			set
			{
				_dsClassificacao = value;
			}
		}

		/// <summary>
		/// Excluded from the data-layer fill; stays null until assigned.
		/// </summary>
		[NoAutoDataLayerFill()]
		public MAnexoBase[] Anexos
		{
			get
			{
				return _anexos;
			}
			set
			{
				_anexos = value;
			}
		}
		#endregion

	}
}
