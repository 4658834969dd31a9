/*
 * Extends the external activity with process data for reports, adding a folder join and a join to
 * the judicial process record. It adds process fields such as rite, status, type, amounts and
 * currencies, and texts formatted for printing. Dates are written with a pt-BR culture, unset
 * amounts print as zero, and arrays of party names are joined into comma-separated strings. Three
 * nested comparers order report rows by a caller-set ordering key, by court group then court then
 * day, or by day then court group then court.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Globalization;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	#region class MRelAtividadeExterna
	[Serializable]
    [DefaultTableName(@"TAtividadeExterna")]
    [Join(typeof(MProcesso), "cdPasta", JoinType.LeftJoin, typeof(MPasta), "cdPasta")]
    [Join(typeof(MAtividadeExterna), "cdProcesso", JoinType.InnerJoin, typeof(_MProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo")]
	public class MRelAtividadeExterna: MAtividadeExterna
	{
		string _dsNomeRitoProcesso;
		string _ordenacao;
		string _dsSegundoNumero;
		SituacaoDoProcesso _SituacaoProcesso = SituacaoDoProcesso.None;
		RamosJudicial _nrTipo = RamosJudicial.None;
		Moeda _nrMoeda = Moeda.Real;
		Moeda _nrMoedaInicialCausa = Moeda.Real;
		decimal _vlExpectativaApuracao = decimal.MinValue;
		decimal _vlInicialCausa = decimal.MinValue;
		string _dsTitulo;
		string _dsNomePasta;
		string _dsObservacoes;
		string[] _dsPolosAtivo;
		string[] _dsPolosPassivo;
		string[] _dsPolosTerceiro;
		MAndamento[] _Andamentos;
		/// <summary>
		/// Used for the long date and the weekday name, so both come out in Portuguese whatever the
		/// thread culture is.
		/// </summary>
		CultureInfo culture = new CultureInfo("pt-BR");

		/// <summary>
		/// Two-digit day and four-digit year, with the month name spelled out, joined by "de".
		/// </summary>
		[NoAutoDataLayerFill] public string dsDiaExtenso { get { return dtAtividade.ToString("dd 'de' MMMM 'de' yyyy", culture); } }
		[NoAutoDataLayerFill] public string dsDiaDaSemana { get { return dtAtividade.ToString("dddd", culture); } }
		/// <summary>
		/// The description part is added only when dsDescricao is non-empty.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsAssuntoDescricao { get { return !string.IsNullOrEmpty(dsDescricao) ? "Assunto: " + dsAssunto + " / Descrição: " + dsDescricao : "Assunto: " + dsAssunto; } }
		/// <summary>
		/// A " - " placeholder stands in for a null or empty description.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsDescricaoRelatorio { get { return !string.IsNullOrEmpty(dsDescricao) ? dsDescricao : " - "; } }
		[NoAutoDataLayerFill]
		public string SituacaoProcessoText { get { return BindListObject.Translate(typeof(SituacaoDoProcesso), this.SituacaoProcesso.ToString()); } }
		[NoAutoDataLayerFill]
		public string nrTipoText { get { return BindListObject.Translate(typeof(RamosJudicial), this.nrTipo.ToString()); } }
		/// <summary>
		/// decimal.MinValue means no value and prints as 0,00. The prefix is US$ only for
		/// Moeda.DolarAmericano and R$ for every other currency, so an unset value in dollars gives
		/// "US$ 0,00".
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsVlExpectativaApuracao { get { var vl = vlExpectativaApuracao == decimal.MinValue ? "0,00" : vlExpectativaApuracao.ToString("#,##0.00"); return (_nrMoeda == Moeda.DolarAmericano) ? ("US$ " + vl) : ("R$ " + vl); } }
		/// <summary>
		/// Moeda.None gives a bare 0,00 with no symbol. Otherwise the symbol comes from translating
		/// the currency name through MoedaSigla, and an unset amount prints as zero.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsVlInicialCausa { get { return nrMoedaInicialCausa == Moeda.None ? "0,00" : string.Format("{0} {1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoedaInicialCausa.ToString()), (vlInicialCausa == decimal.MinValue ? decimal.Zero : vlInicialCausa)); } }
		[NoAutoDataLayerFill]
		public string dtAtividadeText { get { return dtAtividade.ToString( "dd/MM/yyyy" ); } }
		[NoAutoDataLayerFill] public MAndamento[] Andamentos { get { return _Andamentos; } set { _Andamentos = value; } }
        [NoAutoDataLayerFill] public string ordenacao { get { return _ordenacao; } set { _ordenacao = value; } }
		[NoAutoDataLayerFill]
		public string[] dsPolosPassivo { get { return _dsPolosPassivo; } set { _dsPolosPassivo = value; } }

		/// <summary>
		/// Each name is preceded by ", ", then Remove(0, 1) drops the first comma and Trim drops
		/// the space after it: ["A", "B"] becomes ", A, B" and then "A, B". An empty array leaves
		/// the result null.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsPolosPassivoText
		{
			get
			{
				string __dsPoloPassivo = null;
				foreach (string dsPoloPassivo in _dsPolosPassivo)
				{
					__dsPoloPassivo += ", ";
					__dsPoloPassivo += dsPoloPassivo;
				}

				if (__dsPoloPassivo != null)
					__dsPoloPassivo = __dsPoloPassivo.Remove(0, 1).Trim();

				return __dsPoloPassivo;
			}
		}

		[NoAutoDataLayerFill]
		public string[] dsPolosAtivo { get { return _dsPolosAtivo; } set { _dsPolosAtivo = value; } }

		/// <summary>
		/// Same joining as dsPolosPassivoText, applied to the active-party names.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsPolosAtivoText
		{
			get
			{
				string __dsPoloAtivo = null;
				foreach (string dsPoloAtivo in _dsPolosAtivo)
				{
					__dsPoloAtivo += ", ";
					__dsPoloAtivo += dsPoloAtivo;
				}

				if (__dsPoloAtivo != null)
					__dsPoloAtivo = __dsPoloAtivo.Remove(0, 1).Trim();

				return __dsPoloAtivo;
			}
		}

		[NoAutoDataLayerFill]
		public string[] dsPolosTerceiro { get { return _dsPolosTerceiro; } set { _dsPolosTerceiro = value; } }

		/// <summary>
		/// Same joining as dsPolosPassivoText, applied to the third-party names.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsPolosTerceiroText
		{
			get
			{
				string __dsPoloTerceiro = null;
				foreach (string dsPoloTerceiro in _dsPolosTerceiro)
				{
					__dsPoloTerceiro += ", ";
					__dsPoloTerceiro += dsPoloTerceiro;
				}

				if (__dsPoloTerceiro != null)
					__dsPoloTerceiro = __dsPoloTerceiro.Remove(0, 1).Trim();

				return __dsPoloTerceiro;
			}
		}

		/// <summary>
		/// Falls back to a fixed text when the process has no rite.
		/// </summary>
		[DataReference(typeof(MProcesso), "dsNomeRito")]
		public string dsNomeRitoProcesso { get { return _dsNomeRitoProcesso ?? "Rito não definido"; } set { _dsNomeRitoProcesso = value; } }


		/// <summary>
		/// Declares its own backing field and hides the base dsTitulo, so reads through a
		/// MAtividadeExterna reference return the base field, not this one.
		/// </summary>
		[DataReference(typeof(MProcesso), "dsTitulo")]
		public string dsTitulo { get { return _dsTitulo; } set { _dsTitulo = value; } }

		[DataReference(typeof(MProcesso), "nrSituacao")]
		public SituacaoDoProcesso SituacaoProcesso { get { return _SituacaoProcesso; } set { _SituacaoProcesso = value; } }

		/// <summary>
		/// The folder name comes from the folder's dsAssunto column through the folder join.
		/// </summary>
		[DataReference(typeof(MPasta), "dsAssunto")]
		public string dsNomePasta { get { return _dsNomePasta; } set { _dsNomePasta = value; } }

		/// <summary>
		/// Read from the judicial process record through an inner join on cdProcesso, so this query
		/// returns only activities that have such a record.
		/// </summary>
		[DataReference(typeof(_MProcessoJudicialAdministrativo), "dsSegundoNumero")]
		public string dsSegundoNumero { get { return _dsSegundoNumero; } set { _dsSegundoNumero = value; } }

		[DataReference(typeof(MProcesso), "nrTipo")]
		public RamosJudicial nrTipo { get { return _nrTipo; } set { _nrTipo = value; } }

		[DataReference(typeof(MProcesso), "vlExpectativaApuracao")]
		public decimal vlExpectativaApuracao { get { return _vlExpectativaApuracao; } set { _vlExpectativaApuracao = value; } }

		[DataReference(typeof(MProcesso), "nrMoeda")]
		public Moeda nrMoeda { get { return _nrMoeda; } set { _nrMoeda = value; } }

		[DataReference(typeof(MProcesso), "vlInicialCausa")]
		public decimal vlInicialCausa { get { return _vlInicialCausa; } set { _vlInicialCausa = value; } }

		[DataReference(typeof(MProcesso), "nrMoedaInicialCausa")]
		public Moeda nrMoedaInicialCausa { get { return _nrMoedaInicialCausa; } set { _nrMoedaInicialCausa = value; } }

		/// <summary>
		/// Null reads as an empty string.
		/// </summary>
		[DataReference(typeof(MProcesso), "dsObservacoes")]
		public string dsObservacoes { get { return _dsObservacoes ?? ""; } set { _dsObservacoes = value; } }
	
		#region OrderBy Externo

		/// <summary>
		/// Compares the caller-set ordenacao strings with String.CompareTo, so the key must be set
		/// on every row before sorting.
		/// </summary>
		public class SortAscBy_ordenacao : IComparer
		{
			public int Compare(object x, object y)
			{
				return ((MRelAtividadeExterna)x).ordenacao.CompareTo(((MRelAtividadeExterna)y).ordenacao);
			}
		}
				
		/// <summary>
		/// Orders by court group, then court, then the day of the activity, with the time of day
		/// ignored.
		/// </summary>
		public class SortAscBy_Foro : IComparer
		{
			public int Compare(object x, object y)
			{
				var i = ((MRelAtividadeExterna)x).cdGrupoForo.CompareTo(((MRelAtividadeExterna)y).cdGrupoForo);
				if (i == 0)
				{
					i = ((MRelAtividadeExterna)x).cdForo.CompareTo(((MRelAtividadeExterna)y).cdForo);
					return i == 0 ? ((MRelAtividadeExterna)x).dtAtividade.Date.CompareTo(((MRelAtividadeExterna)y).dtAtividade.Date) : i;
				}
				return i;
			}
		}

		/// <summary>
		/// Orders by day first, then court group, then court; activities on the same day in the
		/// same court compare as equal.
		/// </summary>
		public class SortAscBy_Data : IComparer
		{
			public int Compare(object x, object y)
			{
				var i = ((MRelAtividadeExterna)x).dtAtividade.Date.CompareTo(((MRelAtividadeExterna)y).dtAtividade.Date);
				if (i == 0)
				{
					i = ((MRelAtividadeExterna)x).cdGrupoForo.CompareTo(((MRelAtividadeExterna)y).cdGrupoForo);
					return i == 0 ? ((MRelAtividadeExterna)x).cdForo.CompareTo(((MRelAtividadeExterna)y).cdForo) : i;
				}
				return i;
			}
		}
		#endregion
	}
	#endregion

}
