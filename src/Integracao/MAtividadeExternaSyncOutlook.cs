/*
 * Maps an external activity row from table TAtividadeExterna for calendar syncing. Join attributes
 * pull in employee, court and case data, which fills the DataReference properties. Integer and
 * DateTime fields start at MinValue to mean "not set". Properties marked NoAutoDataLayerFill are
 * either computed from stored values or left for callers to set. Formata can replace the internal
 * case number with a customised one and keeps the result in dsNovoNroInterno. GetAgendaItemDetalhe
 * then copies the activity into an MAgendaItemDetalhe, reading several of those derived values.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Comum;
using TORMETO.Shared.Utils.Extensions;
using System;
using System.Linq;

namespace TORMETO.LawOffice.Messages.Integracao
{
    /// <summary>
    /// Two joins target different employee types: MFuncionarioBase for the executor and
    /// _MFuncionarioBase for the responsible person. Each DataReference below names the type whose
    /// dsNome it reads.
    /// </summary>
    [DefaultTableName("TAtividadeExterna")]
    [Join(typeof(MAtividadeExternaSyncOutlook), "cdResponsavelRealizacao", JoinType.LeftJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MAtividadeExternaSyncOutlook), "cdResponsavel", JoinType.InnerJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MAtividadeExternaSyncOutlook), "cdForo", JoinType.LeftJoin, typeof(MForo), "cdForo")]
    [Join(typeof(MAtividadeExternaSyncOutlook), "cdProcesso", JoinType.InnerJoin, typeof(MProcesso), "cdProcesso")]
    [Serializable]
    public class MAtividadeExternaSyncOutlook : IItemSyncOutlook, TORMETO.Framework.IMessage, IProcessoCustomizado, IHaveCompromissoParticipante, IGetAgendaItemDetalhe
    {
        private string _dsAssunto;

        private string _dsDescricao;

        private string _dsResponsavelRealizacao;

        private string _dsResponsavel;

        private string _dsForo;

        private string _nrInternoProcesso;

        private string _dsHierarquia;

        private string _dsExternoProcesso;

        private string _dsVara;

        /// <summary>
        /// Raw bytes that dsRV shows as a hexadecimal string. They are passed through unchanged to
        /// the agenda item.
        /// </summary>
        private byte[] _nrRV;

        private string _dsProcInfoCustomizado;

        /// <summary>
        /// Holds the customised case number. When it is not null it takes the place of the raw
        /// internal number in nrInternoProcesso and dsNumeroExternoInterno.
        /// </summary>
        private string _dsNovoNroInterno;

        /// <summary>
        /// Identity primary key. It reads int.MinValue until the data layer assigns a value, and
        /// cdIdentificador returns the same number.
        /// </summary>
        [PrimaryKey]
        [Identity]
        [ColumnAttributes("cdAtividadeExterna", typeof(System.Int32), false)]
        public int cdAtividadeExterna
        {
            get
            {
                return this._cdAtividadeExterna;
            }
            set
            {
                this._cdAtividadeExterna = value;
            }
        }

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

        public int cdForo
        {
            get
            {
                return this._cdForo;
            }
            set
            {
                this._cdForo = value;
            }
        }

        [DataReference(typeof(MForo), "dsNome")]
        public string dsForo
        {
            get
            {
                return this._dsForo;
            }
            set
            {
                this._dsForo = value;
            }
        }

        [DataReference(typeof(MForo), "cdGrupoForo")]
        public int cdGrupoForo
        {
            get
            {
                return this._cdGrupoForo;
            }
            set
            {
                this._cdGrupoForo = value;
            }
        }

        public int cdResponsavel
        {
            get
            {
                return this._cdResponsavel;
            }
            set
            {
                this._cdResponsavel = value;
            }
        }

        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsResponsavel
        {
            get
            {
                return this._dsResponsavel;
            }
            set
            {
                this._dsResponsavel = value;
            }
        }

        /// <summary>
        /// The getter prefers dsNovoNroInterno. Once Formata has run, the raw number remains only
        /// in the backing field, and the getter returns the customised one.
        /// </summary>
        [DataReference(typeof(MProcesso), "nrInterno")]
        public string nrInternoProcesso
        {
            get
            {
                return this.dsNovoNroInterno ?? this._nrInternoProcesso;
            }
            set
            {
                this._nrInternoProcesso = value;
            }
        }

        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsExternoProcesso
        {
            get
            {
                return this._dsExternoProcesso;
            }
            set
            {
                this._dsExternoProcesso = value;
            }
        }

        /// <summary>
        /// Refers to the same MForo column as dsForo, so both get the same name when filled.
        /// </summary>
        [DataReference(typeof(MForo), "dsNome")]
        public string dsVara
        {
            get
            {
                return this._dsVara;
            }
            set
            {
                this._dsVara = value;
            }
        }

        public string dsAssunto
        {
            get
            {
                return this._dsAssunto;
            }
            set
            {
                this._dsAssunto = value;
            }
        }

        public DateTime dtAtividade
        {
            get
            {
                return this._dtAtividade;
            }
            set
            {
                this._dtAtividade = value;
            }
        }

        public DateTime hrAtividade
        {
            get
            {
                return this._hrAtividade;
            }
            set
            {
                this._hrAtividade = value;
            }
        }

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

        public SituacaoDeAtividadeExterna nrSituacao
        {
            get
            {
                return this._nrSituacao;
            }
            set
            {
                this._nrSituacao = value;
            }
        }

        public string dsHierarquia
        {
            get
            {
                return this._dsHierarquia;
            }
            set
            {
                this._dsHierarquia = value;
            }
        }

        /// <summary>
        /// Converts the enum member name to display text through BindListObject.Translate.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrSituacaoText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoDeAtividadeExterna), this._nrSituacao.ToString());
            }
        }

        /// <summary>
        /// Takes the date from dtAtividade and the hour, minute and second from hrAtividade,
        /// dropping milliseconds. If both are unset, the result equals DateTime.MinValue.
        /// </summary>
        [NoAutoDataLayerFill]
        public DateTime dtHora
        {
            get
            {
                return new DateTime(this._dtAtividade.Year, this._dtAtividade.Month, this._dtAtividade.Day, this._hrAtividade.Hour, this._hrAtividade.Minute, this._hrAtividade.Second);
            }
        }

        public int cdResponsavelRealizacao
        {
            get
            {
                return this._cdResponsavelRealizacao;
            }
            set
            {
                this._cdResponsavelRealizacao = value;
            }
        }

        /// <summary>
        /// The getter returns a placeholder text while no executor name has been loaded, for
        /// example when the left join finds no employee.
        /// </summary>
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsResponsavelRealizacao
        {
            get
            {
                if (this._dsResponsavelRealizacao != null)
                {
                    return this._dsResponsavelRealizacao;
                }
                return "(aguardando definição)";
            }
            set
            {
                this._dsResponsavelRealizacao = value;
            }
        }

        public DateTime dtLimite
        {
            get
            {
                return this._dtLimite;
            }
            set
            {
                this._dtLimite = value;
            }
        }

        /// <summary>
        /// Combines the day of dtLimite with the clock time of hrAtividade, so the start and end
        /// built for the agenda share the same time of day.
        /// </summary>
        [NoAutoDataLayerFill]
        public DateTime dtLimiteComHorario
        {
            get
            {
                return new DateTime(this._dtLimite.Year, this._dtLimite.Month, this._dtLimite.Day, this._hrAtividade.Hour, this._hrAtividade.Minute, this._hrAtividade.Second);
            }
        }

        /// <summary>
        /// The customised number wins if one is set. Otherwise it returns the internal number alone
        /// when there is no external number, or the form "internal - external", for example "123 -
        /// 0004567".
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNumeroExternoInterno
        {
            get
            {
                if (this.dsNovoNroInterno != null)
                {
                    return this.dsNovoNroInterno;
                }
                if (this.dsExternoProcesso == null)
                {
                    return this.nrInternoProcesso;
                }
                return this.nrInternoProcesso + " - " + this.dsExternoProcesso;
            }
        }

        public DateTime dtLembrete
        {
            get
            {
                return this._dtLembrete;
            }
            set
            {
                this._dtLembrete = value;
            }
        }

        public DateTime dtProximoAviso
        {
            get
            {
                return this._dtProximoAviso;
            }
            set
            {
                this._dtProximoAviso = value;
            }
        }

        public SituacaoLembrete nrSituacaoLembrete
        {
            get
            {
                return this._nrSituacaoLembrete;
            }
            set
            {
                this._nrSituacaoLembrete = value;
            }
        }

        public int cdTituloCobranca
        {
            get
            {
                return this._cdTituloCobranca;
            }
            set
            {
                this._cdTituloCobranca = value;
            }
        }

        [NoAutoDataLayerFill]
        public string nrSituacaoLembreteText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoLembrete), this._nrSituacaoLembrete.ToString());
            }
        }

        public DateTime dtCriacao
        {
            get
            {
                return this._dtCriacao;
            }
            set
            {
                this._dtCriacao = value;
            }
        }

        public byte[] nrRV
        {
            get
            {
                return this._nrRV;
            }
            set
            {
                this._nrRV = value;
            }
        }

        /// <summary>
        /// Returns null when no row-version bytes are present, instead of an empty string.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsRV
        {
            get
            {
                if (this.nrRV == null)
                {
                    return null;
                }
                return ArrayExtensions.HexStr(this.nrRV);
            }
        }

        [NoAutoDataLayerFill]
        public int cdIdentificador
        {
            get
            {
                return this.cdAtividadeExterna;
            }
        }

        /// <summary>
        /// Not filled by the data layer, so it stays null unless set directly.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsProcInfoCustomizado
        {
            get
            {
                return this._dsProcInfoCustomizado;
            }
            set
            {
                this._dsProcInfoCustomizado = value;
            }
        }

        [NoAutoDataLayerFill]
        public string dsNovoNroInterno
        {
            get
            {
                return this._dsNovoNroInterno;
            }
            set
            {
                this._dsNovoNroInterno = value;
            }
        }

        public MAtividadeExternaSyncOutlook()
        {
        }

        /// <summary>
        /// Runs only when a case is linked (cdProcesso is not int.MinValue) and no customised
        /// number exists yet, so calling it again does nothing. At this point nrInternoProcesso
        /// still returns the raw number, because dsNovoNroInterno is null. That raw number is what
        /// gets passed to FormataNumeroProcessoInterno. If that method returns null, a later call
        /// will try again.
        /// </summary>
        public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            if (this.cdProcesso != int.MinValue && this.dsNovoNroInterno == null)
            {
                this.dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(this.nrInternoProcesso, this);
            }
        }

        [NoAutoDataLayerFill]
        public int[] Participantes
        {
            get;
            set;
        }

        /// <summary>
        /// EmptyIfNull makes a null Participantes array count as having no participants, so the
        /// getter does not throw.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool HasParticipantes
        {
            get
            {
                return (from i in this.Participantes.EmptyIfNull()
                        select i).Any<int>();
            }
        }

        /// <summary>
        /// dsAssuntoTitulo is copied only when cdTituloCobranca is set. nrLembreteMinutos is the
        /// number of minutes from dtLembrete to dtHora, or 0 when there is no reminder. For a 10:00
        /// activity with a 09:30 reminder on the same day it is 30, and the int cast drops partial
        /// minutes.
        /// </summary>
        public MAgendaItemDetalhe GetAgendaItemDetalhe(bool isParticipante)
        {
            return new MAgendaItemDetalhe
            {
                cdIdentificador = this.cdAtividadeExterna,
                cdAssuntoTitulo = this.cdTituloCobranca,
                cdFuncionarioExecutor = this.cdResponsavelRealizacao,
                cdProcesso = this.cdProcesso,
                cdForo = this.cdForo,
                dsAssunto = this.dsAssunto,
                dsAssuntoTitulo = (this.cdTituloCobranca != int.MinValue) ? this.dsAssunto : null,
                dsDescricao = this.dsDescricao,
                dsFuncionarioExecutor = this.dsResponsavelRealizacao,
                dsLocal = this.dsHierarquia,
                dsTituloProcesso = this.dsNumeroExternoInterno,
                dtDataHoraInicio = this.dtHora,
                dtDataHoraFim = this.dtLimiteComHorario,
                nrLembreteMinutos = (this.dtLembrete == DateTime.MinValue) ? 0 : (int)(this.dtHora - this.dtLembrete).TotalMinutes,
                nrRV = this.nrRV,
                nrTipo = TipoDeLembrete.AtividadeExterna,
                dtLembrete = this.dtLembrete,
                nrTipoCompromisso = TipoDeCompromisso.None,
                flParticipante = isParticipante
            };
        }

        /// <summary>
        /// These MinValue and None starting values are the "unset" markers that Formata and
        /// GetAgendaItemDetalhe check against.
        /// </summary>
        private int _cdAtividadeExterna = int.MinValue;

        private int _cdProcesso = int.MinValue;

        private int _cdForo = int.MinValue;

        private int _cdGrupoForo = int.MinValue;

        private int _cdResponsavel = int.MinValue;

        private DateTime _dtAtividade = DateTime.MinValue;

        private DateTime _hrAtividade = DateTime.MinValue;

        private SituacaoDeAtividadeExterna _nrSituacao = SituacaoDeAtividadeExterna.None;

        private int _cdResponsavelRealizacao = int.MinValue;

        private DateTime _dtLimite = DateTime.MinValue;

        private DateTime _dtLembrete = DateTime.MinValue;

        private DateTime _dtProximoAviso = DateTime.MinValue;

        private SituacaoLembrete _nrSituacaoLembrete = SituacaoLembrete.None;

        private int _cdTituloCobranca = int.MinValue;

        private DateTime _dtCriacao = DateTime.MinValue;
    }
}
