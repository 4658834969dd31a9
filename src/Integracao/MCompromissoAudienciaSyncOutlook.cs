/*
 * Models a court hearing appointment row read from TCompromissoAudiencia, together with names and
 * numbers pulled from joined employee, court and case rows, so it can be synchronised as an agenda
 * item. Most numeric and date fields start at int.MinValue or DateTime.MinValue, which the
 * computed members treat as "not set". Formata must run after the row is loaded, because it stores
 * a formatted case number. nrInternoProcesso, dsNumeroExternoInterno and so GetAgendaItemDetalhe
 * then prefer that number over the raw one. GetAgendaItemDetalhe combines the separate date and
 * time columns and the reminder date into the shared MAgendaItemDetalhe shape.
 */
using System;
using System.Linq;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.Integracao
{
    /// <summary>
    /// The executor and court joins are inner joins, while the responsible and case joins are left
    /// joins. The second employee join uses _MFuncionarioBase, so dsResponsavel and
    /// dsResponsavelRealizacao each read dsNome from their own join.
    /// </summary>
    [JoinAttribute(typeof(MCompromissoAudienciaSyncOutlook), "cdResponsavelRealizacao", JoinType.InnerJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    [JoinAttribute(typeof(MCompromissoAudienciaSyncOutlook), "cdResponsavel", JoinType.LeftJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    [JoinAttribute(typeof(MCompromissoAudienciaSyncOutlook), "cdForo", JoinType.InnerJoin, typeof(MForo), "cdForo")]
    [JoinAttribute(typeof(MCompromissoAudienciaSyncOutlook), "cdProcesso", JoinType.LeftJoin, typeof(MProcesso), "cdProcesso")]
    [DefaultTableNameAttribute("TCompromissoAudiencia")]
    [Serializable]
    public class MCompromissoAudienciaSyncOutlook : IItemSyncOutlook, IMessage, IProcessoCustomizado, IHaveCompromissoParticipante, IGetAgendaItemDetalhe
    {
        #region Propriedades da Classe
        /// <summary>
        /// Primary key and identity column; it stays int.MinValue until a value is loaded, and
        /// cdIdentificador hands it to the sync code.
        /// </summary>
        private int _cdCompromissoAudiencia = int.MinValue;						//Campo Cd Compromisso Audiencia
        [PrimaryKeyAttribute]
        [IdentityAttribute]
        public int cdCompromissoAudiencia
        {
            get { return _cdCompromissoAudiencia; }
            set { _cdCompromissoAudiencia = value; }
        }
        /// <summary>
        /// int.MinValue means no linked case; Formata checks for it before formatting.
        /// </summary>
        private int _cdProcesso = int.MinValue;									//Campo Cd Processo
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        private int _cdForo = int.MinValue;										//Campo Cd Foro
        public int cdForo
        {
            get { return _cdForo; }
            set { _cdForo = value; }
        }
        /// <summary>
        /// Filled from the joined court's dsNome; dsVara maps to the same column, so both hold the
        /// same text.
        /// </summary>
        private string _dsForo;
        [DataReference(typeof(MForo), "dsNome")]
        public string dsForo
        {
            get { return _dsForo; }
            set { _dsForo = value; }
        }
        private int _cdGrupoForo = int.MinValue;
        [DataReference(typeof(MForo), "cdGrupoForo")]
        public int cdGrupoForo
        {
            get { return _cdGrupoForo; }
            set { _cdGrupoForo = value; }
        }
        private int _cdResponsavel = int.MinValue;								//Campo Cd Responsavel
        public int cdResponsavel
        {
            get { return _cdResponsavel; }
            set { _cdResponsavel = value; }
        }
        private string _dsResponsavel;							//Campo Ds Responsavel
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsResponsavel
        {
            get { return _dsResponsavel; }
            set { _dsResponsavel = value; }
        }
        /// <summary>
        /// Raw internal case number from the joined case. Once Formata has set dsNovoNroInterno,
        /// the getter returns that formatted value instead, so the raw value can be read only while
        /// dsNovoNroInterno is null.
        /// </summary>
        private string _nrInternoProcesso;
        [DataReference(typeof(MProcesso), "nrInterno")]
        public string nrInternoProcesso
        {
            get { return dsNovoNroInterno ?? _nrInternoProcesso; }
            set { _nrInternoProcesso = value; }
        }
        /// <summary>
        /// Passed to the agenda detail as the location text.
        /// </summary>
        private string _dsHierarquia;							//Campo Ds Hierarquia
        public string dsHierarquia
        {
            get { return _dsHierarquia; }
            set { _dsHierarquia = value; }
        }
        private string _dsExternoProcesso;
        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsExternoProcesso
        {
            get { return _dsExternoProcesso; }
            set { _dsExternoProcesso = value; }
        }
        private string _dsVara;
        [DataReference(typeof(MForo), "dsNome")]
        public string dsVara
        {
            get { return _dsVara; }
            set { _dsVara = value; }
        }
        private MProcessoParte[] _Polos;
        private string _dsPoloPassivoText;
        private string _dsPoloAtivoText;
        private string _dsArea;
        private string _dsAssunto;
        public string dsAssunto
        {
            get
            {
                return _dsAssunto;
            }
            set
            {
                _dsAssunto = value;
            }
        }

        /// <summary>
        /// Only the date part of dtAtividade is used; dtHora and dtHoraAudiencia take the time part
        /// from hrAtividade.
        /// </summary>
        private DateTime _dtAtividade = DateTime.MinValue;							//Campo dt Atividade
        public DateTime dtAtividade
        {
            get { return _dtAtividade; }
            set { _dtAtividade = value; }
        }
        private DateTime _hrAtividade = DateTime.MinValue;							//Campo hr Atividade
        public DateTime hrAtividade
        {
            get { return _hrAtividade; }
            set { _hrAtividade = value; }
        }
        private string _dsDescricao;								//Campo Ds Descricao
        public string dsDescricao
        {
            get;
            set;
        }
        private SituacaoDeCompromissoAudiencia _nrSituacao = SituacaoDeCompromissoAudiencia.None;							//Campo Nr Situacao
        public SituacaoDeCompromissoAudiencia nrSituacao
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

        [NoAutoDataLayerFill]
        public string nrSituacaoText
        {
            // Looks up the display text for the situation by its enum member name through
            // BindListObject.Translate.
            get { return BindListObject.Translate(typeof(SituacaoDeCompromissoAudiencia), _nrSituacao.ToString()); }
        }
        [NoAutoDataLayerFill]
        public DateTime dtHora
        {
            // Builds the hearing start from the year, month and day of dtAtividade and the hour,
            // minute and second of hrAtividade. A day D combined with a time column of 14:30:00
            // gives day D at 14:30, and with both fields unset the result is 0001-01-01 00:00:00.
            get { return new DateTime(_dtAtividade.Year, _dtAtividade.Month, _dtAtividade.Day, _hrAtividade.Hour, _hrAtividade.Minute, _hrAtividade.Second); }
        }
        [NoAutoDataLayerFill]
        public string dtHoraAudiencia
        {
            get
            {
                DateTime dtDataHora;
                string retorno = "";
                // An unset time yields an empty string rather than "00:00", whatever dtAtividade
                // holds.
                if (_hrAtividade != DateTime.MinValue)
                {
                    dtDataHora = new DateTime(_dtAtividade.Year, _dtAtividade.Month, _dtAtividade.Day, _hrAtividade.Hour, _hrAtividade.Minute, _hrAtividade.Second);
                    retorno = dtDataHora.ToString("HH:mm");
                }
                return retorno;
            }
        }

        private int _cdResponsavelRealizacao = int.MinValue;						//Campo Cd Responsavel Realizacao
        public int cdResponsavelRealizacao
        {
            get { return _cdResponsavelRealizacao; }
            set { _cdResponsavelRealizacao = value; }
        }

        private string _dsResponsavelRealizacao;				//Campo Ds Responsavel Realizacao
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsResponsavelRealizacao
        {
            // A null name, as when no executor name was loaded, reads as the placeholder
            // "(aguardando definição)", which is also the text the agenda detail receives.
            get { return _dsResponsavelRealizacao ?? "(aguardando definição)"; }
            set { _dsResponsavelRealizacao = value; }
        }
        [NoAutoDataLayerFill]
        public string dsNumeroExternoInterno
        {
            get
            {
                // A formatted number wins outright. Otherwise the raw and external numbers are
                // joined with " - ", so "123" and "0001-22" give "123 - 0001-22", and a null
                // external number gives just "123".
                if (dsNovoNroInterno != null)
                    return dsNovoNroInterno;
                else
                    return (dsExternoProcesso == null) ? nrInternoProcesso : nrInternoProcesso + " - " + dsExternoProcesso;
            }
        }
        /// <summary>
        /// Compared with dtHora, not with dtAtividade, when reminder minutes are computed.
        /// </summary>
        private DateTime _dtLembrete = DateTime.MinValue;						//Campo Dt Lembrete
        public DateTime dtLembrete
        {
            get { return _dtLembrete; }
            set { _dtLembrete = value; }
        }

        private DateTime _dtProximoAviso = DateTime.MinValue;					//Campo Dt Proximo Aviso
        public DateTime dtProximoAviso
        {
            get { return _dtProximoAviso; }
            set { _dtProximoAviso = value; }
        }

        private SituacaoLembrete _nrSituacaoLembrete = SituacaoLembrete.None;						//Campo Nr Situacao Lembrete
        public SituacaoLembrete nrSituacaoLembrete
        {
            get { return _nrSituacaoLembrete; }
            set { _nrSituacaoLembrete = value; }
        }

        /// <summary>
        /// int.MinValue means no linked billing title; GetAgendaItemDetalhe fills dsAssuntoTitulo
        /// only when this holds another value.
        /// </summary>
        private int _cdTituloCobranca = Int32.MinValue;							//Campo Cd Titulo Cobranca
        public int cdTituloCobranca
        {
            get { return _cdTituloCobranca; }
            set { _cdTituloCobranca = value; }
        }
        [NoAutoDataLayerFill]
        public string nrSituacaoLembreteText
        {
            get { return BindListObject.Translate(typeof(SituacaoLembrete), _nrSituacaoLembrete.ToString()); }
        }

        private DateTime _dtCriacao = DateTime.MinValue;							//Campo dt Criacao
        public DateTime dtCriacao
        {
            get { return _dtCriacao; }
            set { _dtCriacao = value; }
        }

        private DateTime _dtUltimaAlteracao = DateTime.MinValue;					//Campo dt Ultima Alteracao
        private string _dsProcInfoCustomizado;
        [NoAutoDataLayerFill]
        public string dsProcInfoCustomizado
        {
            get { return _dsProcInfoCustomizado; }
            set { _dsProcInfoCustomizado = value; }
        }
        private string _dsNovoNroInterno;
        [NoAutoDataLayerFill]
        public string dsNovoNroInterno
        {
            get { return _dsNovoNroInterno; }
            set { _dsNovoNroInterno = value; }
        }

        public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            // Formats at most once, and only for hearings linked to a case. The raw number is read
            // through nrInternoProcesso, which still returns the raw field here because
            // dsNovoNroInterno is null. Later calls do nothing while the stored result is
            // non-null.
            if (cdProcesso != int.MinValue && dsNovoNroInterno == null)
            {
                dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(nrInternoProcesso, this);
            }
        }
        /// <summary>
        /// Row version bytes, passed unchanged to the agenda detail and shown as hex by dsRV.
        /// </summary>
        private byte[] _nrRV;
        public byte[] nrRV
        {
            get { return _nrRV; }
            set { _nrRV = value; }
        }
        [NoAutoDataLayerFill]
        public string dsRV
        {
            get
            {
                // No row version yields null; otherwise the bytes are rendered with HexStr.
                if (nrRV == null) return null;
                return nrRV.HexStr();
            }
        }
        #endregion
        #region IItemSyncOutlook
        [NoAutoDataLayerFill]
        public int cdIdentificador
        {
            get { return cdCompromissoAudiencia; }
        }
        #region IHaveCompromissoParticipante
        [NoAutoDataLayerFill]
        public int[] Participantes { get; set; }
        [NoAutoDataLayerFill]
        public bool HasParticipantes
        {
            // True when Participantes holds at least one element, with EmptyIfNull applied first.
            get { return Participantes.EmptyIfNull().Any(); }
        }
        #endregion
        #region IGetAgendaItemDetalhe
        /// <summary>
        /// Maps the hearing to the common agenda detail with no end time and no appointment type.
        /// The reminder minutes are the interval from dtLembrete to the hearing start, so 09:45 for
        /// a 10:30 hearing gives 45, and an unset dtLembrete gives 0. The
        /// title fields are filled only when a billing title is linked.
        /// </summary>
        public MAgendaItemDetalhe GetAgendaItemDetalhe(bool isParticipante)
        {
            // dsAssuntoTitulo reuses the hearing subject, the location comes from dsHierarquia and
            // the title from dsNumeroExternoInterno, so Formata should run first for the formatted
            // number to appear. The cast truncates fractional minutes, so a reminder 45.5 minutes
            // early gives 45, and a reminder set after the start gives a negative count.
            return new MAgendaItemDetalhe
            {
                cdIdentificador = cdCompromissoAudiencia,
                cdAssuntoTitulo = cdTituloCobranca,
                cdFuncionarioExecutor = cdResponsavelRealizacao,
                cdProcesso = this.cdProcesso,
                cdForo = this.cdForo,
                dsAssunto = dsAssunto,
                dsAssuntoTitulo = (cdTituloCobranca != int.MinValue) ? this.dsAssunto : null,
                dsDescricao = this.dsDescricao,
                dsFuncionarioExecutor = dsResponsavelRealizacao,
                dsLocal = dsHierarquia,
                dsTituloProcesso = dsNumeroExternoInterno,
                dtDataHoraInicio = dtHora,
                dtDataHoraFim = DateTime.MinValue,
                nrLembreteMinutos = (dtLembrete == DateTime.MinValue) ? 0 : (int)(dtHora - dtLembrete).TotalMinutes,
                nrRV = nrRV,
                nrTipo = TipoDeLembrete.CompromissoAudiencia,
                dtLembrete = dtLembrete,
                nrTipoCompromisso = TipoDeCompromisso.None,
                flParticipante = isParticipante,
            };
        }
        #endregion
        #endregion
    }
}
