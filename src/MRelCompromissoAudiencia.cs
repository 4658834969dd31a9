/*
 * Extends MCompromissoAudiencia into a report row: joins bring in process, folder and
 * secondary-number columns, and read-only properties turn dates, amounts, enum values and party
 * lists into text. Texts that name days and months use a pt-BR culture held by each instance,
 * while amount and short-date strings use the current culture. Three nested IComparer classes
 * order rows by the ordenacao string, by court group then court then day, or by day then court
 * group then court. The party arrays, Andamentos and ordenacao are plain settable slots flagged
 * NoAutoDataLayerFill.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Globalization;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TCompromissoAudiencia")]
    [Join(typeof(MProcesso),"cdPasta",JoinType.Inner,typeof(MPasta),"cdPasta")]
    [Join(typeof(MCompromissoAudiencia), "cdProcesso", JoinType.Left, typeof(_MProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo")]
    [Serializable]
    public class MRelCompromissoAudiencia : MCompromissoAudiencia
    {
        #region Propriedades

        /// <summary>
        /// Backing values for the referenced process columns: both currencies start at Moeda.Real,
        /// the enums at None, and the two amounts at Decimal.MinValue, which the amount text
        /// properties read as no value.
        /// </summary>
        private Moeda _nrMoedaInicialCausa = Moeda.Real;
        private Moeda _nrMoeda = Moeda.Real;
        private RamosJudicial _nrTipo = RamosJudicial.None;
        private SituacaoDoProcesso _SituacaoProcesso = SituacaoDoProcesso.None;
        private decimal _vlExpectativaApuracao = Decimal.MinValue;
        private decimal _vlInicialCausa = Decimal.MinValue;


        [NoAutoDataLayerFill]
        public string dsDiaExtenso
        {
            // Formats with the instance's pt-BR culture: a two-digit day, the Portuguese month
            // name and a four-digit year, joined by the quoted 'de' literals.
            get { return dtAtividade.ToString("dd 'de' MMMM 'de' yyyy", culture); }
        }

        [NoAutoDataLayerFill]
        public string dsDiaDaSemana
        {
            // Full weekday name in pt-BR, taken from the same culture field.
            get { return dtAtividade.ToString("dddd", culture); }
        }

        [NoAutoDataLayerFill]
        public string dsAssuntoDescricao
        {
            get 
            {   
                // Appends the description only when it is non-empty: subject X with description Y
                // gives 'Assunto: X / Descrição: Y', and an empty description gives just 'Assunto:
                // X'.
                if (dsDescricao.Length > 0)
                {
                    return "Assunto: " + dsAssunto + " / Descrição: " + dsDescricao;
                }
                else
                { 
                    return "Assunto: " + dsAssunto; 
                }
            }
        }

        [NoAutoDataLayerFill]
        public string dsDescricaoRelatorio
        {
            get
            {
                // An empty description becomes ' - ', so the report cell is never blank.
                if (dsDescricao.Length > 0)
                {
                    return dsDescricao;
                }
                else
                { 
                    return " - "; 
                }
            }
        }

        [NoAutoDataLayerFill]
        public string SituacaoProcessoText
        {
            // The enum type and the member name go to BindListObject.Translate for display text;
            // nrTipoText below does the same for RamosJudicial.
            get { return BindListObject.Translate(typeof(SituacaoDoProcesso), SituacaoProcesso.ToString()); }
        }

        [NoAutoDataLayerFill]
        public string nrTipoText
        {
            get { return BindListObject.Translate(typeof(RamosJudicial), nrTipo.ToString()); }
        }

        [NoAutoDataLayerFill]
        public string dsVlExpectativaApuracao
        {
            get
            {
                // Decimal.MinValue marks an unset amount and prints the literal '0,00'. A set
                // amount uses '#,##0.00' under the current culture, so 1234.5 becomes '1.234,50'
                // under pt-BR. The prefix comes from the _nrMoeda field: 'US$' for DolarAmericano
                // and 'R$' for every other currency, including None.
                string vlExpectativa = (vlExpectativaApuracao != Decimal.MinValue) ? vlExpectativaApuracao.ToString("#,##0.00") : "0,00";
                return (_nrMoeda == Moeda.DolarAmericano) ? "US$ "+ vlExpectativa : "R$ " + vlExpectativa ;
            }
        }

        [NoAutoDataLayerFill]
        public string dsVlInicialCausa
        {
            get
            {
                // Moeda.None returns a bare '0,00' with no symbol. Any other currency is looked up
                // by name in MoedaSigla through BindListObject.Translate, and an unset amount
                // prints as zero, so the result is the symbol followed by '0,00' under pt-BR.
                if (nrMoedaInicialCausa == Moeda.None)
                {
                    return "0,00";
                }
                else
                {
                    return String.Format("{0} {1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoedaInicialCausa.ToString()), (vlInicialCausa != Decimal.MinValue ? vlInicialCausa : Decimal.Zero));
                }
            }
        }

        [NoAutoDataLayerFill]
        public string dtAtividadeText
        {
            get
            {
                // No culture is passed, so the '/' separators become the current culture's date
                // separator.
                return dtAtividade.ToString("dd/MM/yyyy");
            }
        }

        private MAndamento[] _Andamentos;
        [NoAutoDataLayerFill]
        public MAndamento[] Andamentos
        {
            get { return _Andamentos; }
            set { _Andamentos = value; }
        }

        /// <summary>
        /// Must be non-null on every row compared by SortAscBy_ordenacao, because Compare calls
        /// CompareTo on it.
        /// </summary>
        private string _ordenacao;
        [NoAutoDataLayerFill]
        public string ordenacao
        {
            get { return _ordenacao; }
            set { _ordenacao = value; }
        }


        #region Classes de comparação
        public class SortAscBy_ordenacao : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                // Casts both arguments to MRelCompromissoAudiencia, so only such rows may be
                // sorted with it, and compares ordenacao with String.CompareTo, which is
                // culture-sensitive under the current culture.
                return ((MRelCompromissoAudiencia)x).ordenacao.CompareTo(((MRelCompromissoAudiencia)y).ordenacao);
            }

            #endregion
        }

        public class SortAscBy_Foro : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                // Orders by cdGrupoForo first, then by cdForo, then only by the calendar date of
                // dtAtividade; two hearings at different hours of the same day in the same court
                // compare as 0.
                int cdGrupoForoResult = ((MRelCompromissoAudiencia)x).cdGrupoForo.CompareTo(((MRelCompromissoAudiencia)y).cdGrupoForo);
                if (cdGrupoForoResult == 0)
                {
                    int cdForoResult = ((MRelCompromissoAudiencia)x).cdForo.CompareTo(((MRelCompromissoAudiencia)y).cdForo);
                    if (cdForoResult == 0)
                    {
                        return ((MRelCompromissoAudiencia)x).dtAtividade.Date.CompareTo(((MRelCompromissoAudiencia)y).dtAtividade.Date);
                    }
                    else 
                    {
                        return cdForoResult;
                    }
                }
                else 
                {
                    return cdGrupoForoResult;
                }
            }

            #endregion
        }

        public class SortAscBy_Data : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                // Uses the same keys as SortAscBy_Foro in a different order: the day, ignoring the
                // time, then court group, then court. Rows equal on all three return 0, so no
                // further order is imposed.
                int dtCompRes = ((MRelCompromissoAudiencia)x).dtAtividade.Date.CompareTo(((MRelCompromissoAudiencia)y).dtAtividade.Date);
                //Se for igual, testa pelo Foro.
                if (dtCompRes == 0)
                {
                    int cdGrupoForoResult = ((MRelCompromissoAudiencia)x).cdGrupoForo.CompareTo(((MRelCompromissoAudiencia)y).cdGrupoForo);
                    if (cdGrupoForoResult == 0)
                    {
                        return ((MRelCompromissoAudiencia)x).cdForo.CompareTo(((MRelCompromissoAudiencia)y).cdForo);
                    }
                    else 
                    {
                        return cdGrupoForoResult;
                    }
                }
                else 
                {
                    return dtCompRes;
                }

            }

            #endregion
        }
        #endregion

        /// <summary>
        /// Backs dsPolosAtivo further down; _dsPolosPassivo, which backs dsPolosPassivo, is
        /// declared after the passive text property.
        /// </summary>
        private string[] _dsPolosAtivo;

        [NoAutoDataLayerFill]
        public string[] dsPolosPassivo
        {
            get { return _dsPolosPassivo; }
            set { _dsPolosPassivo = value; }
        }

        [NoAutoDataLayerFill]
        public string dsPolosPassivoText
        {
            get
            {
                // Builds ', a, b' by prefixing every item with a comma and a space, then drops the
                // first character and trims, so {a, b} gives 'a, b'. An empty array leaves
                // dsString null, and null is returned.
                string dsString = null;
                foreach (string s in _dsPolosPassivo)
                {
                    dsString += ", ";
                    dsString += s;
                }

                if (dsString != null)
                {
                    dsString = (dsString.Remove(0,1)).Trim();
                }
               
                return dsString;
            }
        }

        private string[] _dsPolosPassivo;

        [NoAutoDataLayerFill]
        public string[] dsPolosAtivo
        {
            get { return _dsPolosAtivo; }
            set { _dsPolosAtivo = value; }
        }

        [NoAutoDataLayerFill]
        public string dsPolosAtivoText
        {
            get
            {
                // Same joining as dsPolosPassivoText, over the active-party array.
                string dsString = null;
                foreach (string s in _dsPolosAtivo)
                {
                    dsString += ", ";
                    dsString += s;
                }

                if (dsString != null)
                {
                    dsString = (dsString.Remove(0, 1)).Trim();
                }

                return dsString;
            }
        }

        private string[] _dsPolosTerceiro;

        [NoAutoDataLayerFill]
        public string[] dsPolosTerceiro
        {
            get { return _dsPolosTerceiro; }
            set { _dsPolosTerceiro = value; }
        }

        [NoAutoDataLayerFill]
        public string dsPolosTerceiroText
        {
            get
            {
                // Same joining again, over the third-party array; a null item adds only the
                // separator.
                string dsString = null;
                foreach (string s in _dsPolosTerceiro)
                {
                    dsString += ", ";
                    dsString += s;
                }

                if (dsString != null)
                {
                    dsString = (dsString.Remove(0, 1)).Trim();
                }

                return dsString;
            }
        }     

        #endregion

        private string _dsNomeRitoProcesso;

        [DataReference(typeof(MProcesso), "dsNomeRito")]
        public string dsNomeRitoProcesso
        {
            // Falls back to 'Rito não definido' when no rite name was filled, so the getter never
            // returns null.
            get { return _dsNomeRitoProcesso ?? "Rito não definido"; }
            set { _dsNomeRitoProcesso = value; }
        }

        private string _dsTitulo;

        [DataReference(typeof(MProcesso), "dsTitulo")]
        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        [DataReference(typeof(MProcesso), "nrSituacao")]
        public SituacaoDoProcesso SituacaoProcesso
        {
            get { return _SituacaoProcesso; }
            set { _SituacaoProcesso = value; }
        }

        private string _dsNomePasta;

        [DataReference(typeof(MPasta), "dsAssunto")]
        public string dsNomePasta
        {
            get { return _dsNomePasta; }
            set { _dsNomePasta = value; }
        }

        private string _dsSegundoNumero;

        /// <summary>
        /// Read from _MProcessoJudicialAdministrativo through the left join on cdProcesso declared
        /// on the class.
        /// </summary>
        [DataReference(typeof(_MProcessoJudicialAdministrativo), "dsSegundoNumero")]
        public string dsSegundoNumero
        {
            get { return _dsSegundoNumero; }
            set { _dsSegundoNumero = value; }
        }

        [DataReference(typeof(MProcesso), "nrTipo")]
        public RamosJudicial nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        [DataReference(typeof(MProcesso), "vlExpectativaApuracao")]
        public decimal vlExpectativaApuracao
        {
            get { return _vlExpectativaApuracao; }
            set { _vlExpectativaApuracao = value; }
        }

        [DataReference(typeof(MProcesso), "nrMoeda")]
        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        [DataReference(typeof(MProcesso), "vlInicialCausa")]
        public decimal vlInicialCausa
        {
            get { return _vlInicialCausa; }
            set { _vlInicialCausa = value; }
        }

        [DataReference(typeof(MProcesso), "nrMoedaInicialCausa")]
        public Moeda nrMoedaInicialCausa
        {
            get { return _nrMoedaInicialCausa; }
            set { _nrMoedaInicialCausa = value; }
        }

        private string _dsObservacoes;

        [DataReference(typeof(MProcesso), "dsObservacoes")]
        public string dsObservacoes
        {
            // A null observation reads as an empty string.
            get { return _dsObservacoes ?? ""; }
            set { _dsObservacoes = value; }
        }


        #region Construtores

        /// <summary>
        /// This instance field is initialised before the constructor body runs, so every getter
        /// that formats with it sees the pt-BR culture; each object creates its own CultureInfo.
        /// </summary>
        CultureInfo culture = new CultureInfo("pt-BR");

        public MRelCompromissoAudiencia()
        {
        }
        #endregion

    }



}
