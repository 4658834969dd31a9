/*
 * Holds one agenda appointment as a flat record that carries joined process, client and employee
 * data, and expands recurring appointments into one record per occurrence within a period. Most
 * members are field-backed properties that use int.MinValue and DateTime.MinValue to mean "no
 * value". GeraOcorrenciasDosCompromissos calls ListaOcorrencias for each source appointment.
 * ListaOcorrencias clones the series once per occurrence date, then either overlays a stored
 * exception through ObtemDadosParaCompromisso or moves the date, times and reminder onto that day.
 * Formata sets dsNovoNroInterno, which nrInternoProcesso and nrInternoProcessoEdsExternoProcesso
 * then return instead of the raw process number.
 */
using System;
using System.Collections.Generic;

using static TORMETO.Framework.MessageHelper;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using System.Collections;
using System.Xml.Serialization;
using System.Linq;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.Integracao
{
    /// <summary>
    /// The joins link the appointment to its process, the process to its client, cdFuncionario to
    /// _MFuncionarioBase and cdFuncionarioExecutor to MFuncionarioBase, so the DataReference
    /// properties below can read names and numbers from those tables. Because all joins are left
    /// outer, an appointment with no process or no executor still yields a row, and those
    /// referenced properties are simply left empty.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TCompromisso")]
    [Join(typeof(MCompromisso), "cdProcesso", JoinType.LeftOuterJoin, typeof(MProcesso), "cdProcesso")]
    [Join(typeof(MProcesso), "cdCliente", JoinType.LeftOuterJoin, typeof(MCliente), "cdCliente")]
    [Join(typeof(MCompromisso), "cdFuncionario", JoinType.LeftOuterJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MCompromisso), "cdFuncionarioExecutor", JoinType.LeftOuterJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    public class MCompromissoSyncOutlook : IItemSyncOutlook, IMessage, IMCompromisso, ICloneable, IHaveCompromissoParticipante, IProcessoCustomizado, IGetAgendaItemDetalhe
    {
        #region [Propriedades associadas a propriedades de MProcesso]
        private string _dsNomeRito;
                
        [DataReference(typeof(MProcesso), "dsNomeRito")]
        public string dsNomeRito
        {
            get
            {
                return _dsNomeRito;
            }
            set
            {
                _dsNomeRito = value;
            }
        }

        #endregion

        /// <summary>
        /// int.MinValue marks "no responsible employee". Every other integer code in this class
        /// uses the same sentinel.
        /// </summary>
        private int _cdFuncionario = int.MinValue;
        /// <summary>
        /// Responsável pelo cumprimento do compromisso
        /// </summary>
        /// <value>Código do funcionário responsável pelo cumprimento do compromisso</value>
        public int cdFuncionario
        {
            get
            { return _cdFuncionario; }
            set
            { _cdFuncionario = value; }
        }

        #region [Propriedades associadas a propriedades de _MFuncionarioBase]
        private string _dsNomeFuncionario;
               
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionario
        {
            get
            {
                return _dsNomeFuncionario;
            }
            set
            {
                _dsNomeFuncionario = value;
            }
        }

        #endregion

        private int _cdProcesso = int.MinValue;
        public int cdProcesso
        {
            get
            { return _cdProcesso; }
            set
            { _cdProcesso = value; }
        }

        #region [Propriedades associadas a propriedades de MProcesso]
        private string _nrInternoProcesso;
                
        [DataReference(typeof(MProcesso), "nrInterno")]
        public string nrInternoProcesso
        {
            get
            {
                // A formatted number set by Formata takes priority over the stored one. Once
                // dsNovoNroInterno is non-null, the value assigned through the setter is no longer
                // visible through this getter.
                if(_dsNovoNroInterno != null)
                {
                    return _dsNovoNroInterno;
                }

                return _nrInternoProcesso;
            }
            set
            {
                _nrInternoProcesso = value;
            }
        }

        private string _dsExternoProcesso;
                
        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsExternoProcesso
        {
            get
            {
                return _dsExternoProcesso;
            }
            set
            {
                _dsExternoProcesso = value;
            }
        }
       
        [NoAutoDataLayerFill()]
        public string nrInternoProcessoEdsExternoProcesso
        {
            get
            {
                // The customised number replaces the whole combined text. Otherwise, with internal
                // "123" and external "ABC" the result is "123 - ABC", and with no external number
                // it is just "123".
                if (dsNovoNroInterno != null)
                {
                    return dsNovoNroInterno;
                }

                if (dsExternoProcesso != null)
                {
                    return nrInternoProcesso + " - " + dsExternoProcesso;
                }
                else
                {
                    return nrInternoProcesso;
                }
            }
        }

        private string _dsHierarquiaProcesso;
        [NoAutoDataLayerFill()]
        public string dsHierarquiaProcesso
        {
            get
            {
                return _dsHierarquiaProcesso;
            }
            set
            {
                _dsHierarquiaProcesso = value;
            }
        }



        #endregion

        #region [Propriedades associadas a propriedades de MCliente]
        private string _dsNomeClienteProcesso;


        #endregion

        private string _dsAssunto;
        public string dsAssunto
        {
            get
            { return _dsAssunto; }
            set
            { _dsAssunto = value; }
        }

        private string _dsLocal;
        public string dsLocal
        {
            get
            { return _dsLocal; }
            set
            { _dsLocal = value; }
        }

        private DateTime _dtCompromisso = DateTime.MinValue;
        public DateTime dtCompromisso
        {
            get
            { return _dtCompromisso; }
            // Only the calendar day is kept here, at midnight. The time of day lives in hrInicio
            // and hrFim, and the reminder arithmetic in ListaOcorrencias measures its offset from
            // this midnight value.
            set
            { _dtCompromisso = value.Date; }
        }

        private DateTime _hrInicio = DateTime.MinValue;
        public DateTime hrInicio
        {
            get
            { return _hrInicio; }
            set
            { _hrInicio = value; }
        }

        private DateTime _hrFim = DateTime.MinValue;
        public DateTime hrFim
        {
            get
            { return _hrFim; }
            set
            { _hrFim = value; }
        }

        private DateTime _hrLembrete = DateTime.MinValue;
        public DateTime hrLembrete
        {
            get
            { return _hrLembrete; }
            set
            { _hrLembrete = value; }
        }

        /// <summary>
        /// ListaOcorrencias uses this as the preferred reminder source when spreading a series'
        /// reminder onto occurrences; hrLembrete is used only when this is unset.
        /// </summary>
        private DateTime _hrLembreteOriginal = DateTime.MinValue;
        public DateTime hrLembreteOriginal
        {
            get
            { return _hrLembreteOriginal; }
            set
            { _hrLembreteOriginal = value; }
        }

        private DateTime _hrLembreteResponsavel = DateTime.MinValue;
        public DateTime hrLembreteResponsavel
        {
            get
            { return _hrLembreteResponsavel; }
            set
            { _hrLembreteResponsavel = value; }
        }

        private string _dsComentarios;
        public string dsComentarios
        {
            get
            { return _dsComentarios; }
            set
            { _dsComentarios = value; }
        }

        private TipoDeCompromisso _nrTipo = TipoDeCompromisso.None;
        public TipoDeCompromisso nrTipo
        {
            get
            { return _nrTipo; }
            set
            { _nrTipo = value; }
        }

        private TipoStatusCompromisso _nrStatusCompromisso = TipoStatusCompromisso.None;
        public TipoStatusCompromisso nrStatusCompromisso
        {
            get
            { return _nrStatusCompromisso; }
            set
            { _nrStatusCompromisso = value; }
        }

        private bool _isRemovido;
        [NoAutoDataLayerFill()]
        public bool isRemovido
        {
            get { return _isRemovido; }
            set { _isRemovido = value; }
        }

        [NoAutoDataLayerFill()]
        public string nrTipoText
        {
            get
            {
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoDeCompromisso), nrTipo.ToString());
            }
        }

        [NoAutoDataLayerFill()]
        public string nrTipoTextDiferencial
        {
            get 
            {
                // A work appointment tied to a process (cdProcesso not int.MinValue) gets a fixed
                // label. Every other case falls back to the translated enum name, the same text as
                // nrTipoText.
                if (_nrTipo == TipoDeCompromisso.DeTrabalho && _cdProcesso != int.MinValue)
                   return "Compromisso de processo";
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoDeCompromisso), nrTipo.ToString());
            }
        }

        private bool _inSecreto;
        public bool inSecreto
        {
            get
            { return _inSecreto; }
            set
            { _inSecreto = value; }
        }

        private SituacaoLembrete _nrSituacaoLembrete = SituacaoLembrete.None;
        public SituacaoLembrete nrSituacaoLembrete
        {
            get
            { return _nrSituacaoLembrete; }
            set
            { _nrSituacaoLembrete = value; }
        }

        [NoAutoDataLayerFill()]
        public DateTime dtHrInicioCompromisso
        {
            get
            {
                // Combines the day of dtCompromisso with the hour, minute and second of hrInicio.
                // For example, an appointment on day D with hrInicio at 14:30:00 of any day gives
                // D at 14:30:00. Milliseconds are dropped.
                return new DateTime(_dtCompromisso.Year, dtCompromisso.Month, dtCompromisso.Day, hrInicio.Hour, hrInicio.Minute, hrInicio.Second); 
            }
        }

        private int _cdCompromisso = int.MinValue;
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.PrimaryKeyAttribute()]
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.IdentityAttribute()]
        public int cdCompromisso
        {
            get
            { return _cdCompromisso; }
            set
            { _cdCompromisso = value; }
        }

        private int _cdFuncionarioExecutor = int.MinValue;
        public int cdFuncionarioExecutor
        {
            get
            { return _cdFuncionarioExecutor; }
            set
            { _cdFuncionarioExecutor = value; }
        }

        #region [Propriedades associadas a propriedades de MFuncionarioBase]
        private string _dsNomeFuncionarioExecutor;
               
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionarioExecutor
        {
            get
            {
                return _dsNomeFuncionarioExecutor;
            }
            set
            {
                _dsNomeFuncionarioExecutor = value;
            }
        }

        #endregion

        private DateTime _dtRealizacaoCompromisso = DateTime.MinValue;
        public DateTime dtRealizacaoCompromisso
        {
            get
            { return _dtRealizacaoCompromisso; }
            set
            { _dtRealizacaoCompromisso = value; }
        }

        private DateTime _dtRegistroRealizacao = DateTime.MinValue;
        public DateTime dtRegistroRealizacao
        {
            get
            { return _dtRegistroRealizacao; }
            set
            { _dtRegistroRealizacao = value; }
        }

        private string _dsObservacoesRealizacao;
        public string dsObservacoesRealizacao
        {
            get
            { return _dsObservacoesRealizacao; }
            set
            { _dsObservacoesRealizacao = value; }
        }

        private SituacaoLembrete _nrSituacaoLembreteAtrasado = SituacaoLembrete.None;
        public SituacaoLembrete nrSituacaoLembreteAtrasado
        {
            get
            { return _nrSituacaoLembreteAtrasado; }
            set
            { _nrSituacaoLembreteAtrasado = value; }
        }

        private bool _inAvisadoAVencer;
        public bool inAvisadoAVencer
        {
            get
            { return _inAvisadoAVencer; }
            set
            { _inAvisadoAVencer = value; }
        }

        private int _cdTituloCobranca = int.MinValue;
        public int cdTituloCobranca
        {
            get
            { return _cdTituloCobranca; }
            set
            { _cdTituloCobranca = value; }
        }

        private DateTime _dtCriacao = DateTime.MinValue;
        public DateTime dtCriacao
        {
            get
            { return _dtCriacao; }
            set
            { _dtCriacao = value; }
        }

        public object Clone()
        {
            // MemberwiseClone is a shallow copy. Arrays such as Participantes, Excecoes and nrRV,
            // and the Recorrente object, are shared between the original and every occurrence
            // built from it, so changing an element through one item changes it for all.
            return this.MemberwiseClone();
        }

        private bool _TemAnexo;

        private MAnexoCompromisso[] _AnexoCompromissos;
        private MCompromissoRecorrente _Recorrente;
        private MFuncionarioBase[] _ResponsaveisCoResponsaveis;

        private bool _ocorrencia;
        private bool _isExcecao;
        private string _dsObservacoes;

        private DateTime _dtOcorrenciaNaSerie = DateTime.MinValue;
        private DateTime _hrInicioOcorrencia = DateTime.MinValue;
        private DateTime _hrFimOcorrencia = DateTime.MinValue;
        private int _nrPasta = int.MinValue;
        private int _cdFuncionarioResponsavelCumprimento = int.MinValue;
        private DateTime _dtRealizacao = DateTime.MinValue;
        private DateTime _dtPublicacao = DateTime.MinValue;
        private DateTime _dtRegistro = DateTime.MinValue;
        private int _cdFuncionarioInclusao = int.MinValue;

        private string _dsProcInfoCustomizado;
        private string _dsNovoNroInterno;

        [NoAutoDataLayerFill()]
        public string dsProcInfoCustomizado
        {
            get { return _dsProcInfoCustomizado; }
            set { _dsProcInfoCustomizado = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsNovoNroInterno
        {
            get { return _dsNovoNroInterno; }
            set { _dsNovoNroInterno = value; }
        }

        /// <summary>Método para formatar o número do processo.
        /// </summary>
        /// <param name="customizacao">Classe de customização.</param>
        public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            // Nothing is formatted for appointments without a process.
            if (this.cdProcesso != int.MinValue)
            {                
                // The number is formatted only once. Because _dsNovoNroInterno is still null when
                // the call is made, nrInternoProcesso passes the raw stored number to the
                // customisation.
                if (_dsNovoNroInterno == null)
                {                    
                    _dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(this.nrInternoProcesso, (IProcessoCustomizado)this);                                      
                }
            }
        }

        [XmlIgnore()]
        [NoAutoDataLayerFill()]
        public MCompromissoRecorrente Recorrente
        {
            get { return _Recorrente; }
            set { _Recorrente = value; }
        }

        private MExcecaoCompromisso[] _Excecoes;
        [XmlIgnore()]
        [NoAutoDataLayerFill()]
        public MExcecaoCompromisso[] Excecoes
        {
            get { return _Excecoes; }
            set { _Excecoes = value; }
        }

        [NoAutoDataLayerFill]
        public string dsVencido
        {
            get
            {
                // Compares only dates, so an appointment starting earlier today still reads "Não".
                // It reads "Sim" only from the following day on.
                if (this.hrInicio.Date < DateTime.Now.Date)
                {
                    return "Sim";
                }
                else
                {
                    return "Não";
                }
            }
        }

        [NoAutoDataLayerFill()]
        public SituacaoDeTarefa nrSituacao
        {
            get
            {
                // The appointment is done once its completion date is set.
                if (this._dtRealizacaoCompromisso == DateTime.MinValue)
                {
                    return SituacaoDeTarefa.ACumprir;
                }
                else
                {
                    return SituacaoDeTarefa.Cumprida;
                }
            }
        }

        [NoAutoDataLayerFill()]
        public string nrSituacaoText
        {
            get
            {
                // The text follows nrSituacao, so it switches as soon as dtRealizacaoCompromisso
                // is set.
                return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(SituacaoDeTarefa), nrSituacao.ToString());
            }
        }

        [NoAutoDataLayerFill()]
        public DateTime hrInicioOcorrencia{ get; set; }

        [NoAutoDataLayerFill()]
        public DateTime hrFimOcorrencia{ get; set; }

        [NoAutoDataLayerFill()]
        public DateTime dtOcorrenciaNaSerie { get; set; }

        [NoAutoDataLayerFill()]
        public bool ocorrencia{ get; set; }

        [NoAutoDataLayerFill()]
        public bool isExcecao{ get; set; }

        private byte[] _nrRV;
        public byte[] nrRV
        {
            get { return _nrRV; }
            set { _nrRV = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsRV
        {
            get
            {
                // A null nrRV yields null instead of text.
                return nrRV != null ? nrRV.HexStr() : null;
            }
        }
        
        [NoAutoDataLayerFill()]
        public int cdIdentificador
        {
            // Exposes the appointment's primary key under a second name. After
            // ObtemDadosParaCompromisso runs, this key comes from the exception.
            get { return cdCompromisso; }
        }

        /// <summary>
        /// Builds one record per occurrence of the series m between inicioPeriodo and fimPeriodo.
        /// When dates is non-empty, those dates are passed to
        /// MCompromisso.ObtemDatasDasOcorrencias; otherwise only the period is passed. m.Clone()
        /// must return an MCompromissoSyncOutlook, or the casts below throw InvalidCastException.
        /// </summary>
        public static List<MCompromissoSyncOutlook> ListaOcorrencias(IMCompromisso m, DateTime[] dates, DateTime inicioPeriodo, DateTime fimPeriodo)
        {

            // Obtém as datas das ocorrências da série de compromissos recorrentes
            DataVerificaExcecao[] datas;
            if (dates != null && dates.Length > 0)
                datas = MCompromisso.ObtemDatasDasOcorrencias(m, dates, inicioPeriodo, fimPeriodo);
            else
                datas = MCompromisso.ObtemDatasDasOcorrencias(m, inicioPeriodo, fimPeriodo);

            // Obtém as exceções
            MessageIdsCollection excecoes = new MessageIdsCollection(m.Excecoes, "dtCompromisso");
            
            //dates whose exceptions were already processed
            List<DateTime> datasCadastradasExcecoes = new List<DateTime>();
            // Holds the result in the order the dates come back, with all of a day's exceptions
            // placed at that day's first exception entry.
            List<MCompromissoSyncOutlook> m_lista = new List<MCompromissoSyncOutlook>();

            foreach (DataVerificaExcecao data in datas)
            {
                //if the current date is an exception and its exceptions were not processed yet
                if (data.isExcecao && !datasCadastradasExcecoes.Contains(data.Data.Date))
                {
                    // foreach em cada exceção deste dia
                    foreach (MExcecaoCompromisso mexc in (MExcecaoCompromisso[])excecoes.GetArray(data.Data.Date))
                    {
                        // Apenas adiciona os compromissos que NÃO foram excluídos
                        if (!mexc.nrOcorrenciaExcluida)
                        {
                            MCompromissoSyncOutlook mExcecao = (MCompromissoSyncOutlook)m.Clone();
                            // Recorrente is set again after the clone so each item points at the
                            // series' recurrence object.
                            mExcecao.Recorrente = m.Recorrente;
                            // The exception's own (moved or edited) values replace the series'
                            // ones; the "in series" fields keep the slot it replaced.
                            mExcecao.ObtemDadosParaCompromisso(mexc);

                            // data da série, que diz quando esta ocorrência estava programada ocorrer no passado
                            mExcecao.dtOcorrenciaNaSerie = mexc.dtSerie;
                            // The series' original start and end times are kept next to the
                            // exception's own, so the item still identifies which planned slot it
                            // replaced.
                            mExcecao.hrInicioOcorrencia = mexc.hrInicioSerie;
                            mExcecao.hrFimOcorrencia = mexc.hrFimSerie;
                            // Set here rather than in ObtemDadosParaCompromisso, which marks the
                            // item only as an occurrence.
                            mExcecao.isExcecao = true;

                            m_lista.Add(mExcecao);
                        }
                    }

                    // Marking the date rather than each exception keys the guard on the whole day.
                    datasCadastradasExcecoes.Add(data.Data.Date);
                }
                // Caso a data não pertenca a uma exceção execute o codigo abaixo.
                else
                {
                    // A plain occurrence: the series' values are copied and only its date, times
                    // and reminder are moved to this day.
                    MCompromissoSyncOutlook mRepetido = (MCompromissoSyncOutlook)m.Clone();
                    mRepetido.Recorrente = m.Recorrente;  // copia MCompromissoRecorrente da série que este compromisso pertence

                    // The setter truncates to midnight, which the reminder offset below depends
                    // on.
                    mRepetido.dtCompromisso = data.Data.Date;
                    mRepetido.dtOcorrenciaNaSerie = mRepetido.dtCompromisso;  // data da série, que diz quando esta ocorrência estava programada ocorrer no passado
                    mRepetido.ocorrencia = true;

                    // The reminder keeps the same offset from the day's midnight as in the series.
                    // For example, a series reminder 6 hours before midnight of its date (18:00
                    // the previous day) gives 18:00 the day before each occurrence. A reminder at
                    // 09:00 on the series day gives an offset of minus 9 hours, so each occurrence
                    // gets 09:00 on its own day.
                    if(m.hrLembreteOriginal != DateTime.MinValue)
                    {
                        TimeSpan diferenca = m.dtCompromisso.Subtract(m.hrLembreteOriginal);
                        mRepetido.hrLembreteOriginal = mRepetido.dtCompromisso.Subtract(diferenca);
                        mRepetido.hrLembrete = mRepetido.hrLembreteOriginal;
                    }
                    else if (m.hrLembrete != DateTime.MinValue)
                    {
                        TimeSpan diferenca = m.dtCompromisso.Subtract(m.hrLembrete);
                        mRepetido.hrLembreteOriginal = mRepetido.dtCompromisso.Subtract(diferenca);
                        mRepetido.hrLembrete = mRepetido.hrLembreteOriginal;
                    }

                    // Keeps the clone's time of day but moves it to the occurrence date, dropping
                    // milliseconds. A series starting 14:30 and ending 15:30 becomes 14:30 to
                    // 15:30 on the occurrence's day.
                    mRepetido.hrInicio = new DateTime(data.Data.Year, data.Data.Month, data.Data.Day, mRepetido.hrInicio.Hour, mRepetido.hrInicio.Minute, mRepetido.hrInicio.Second);
                    mRepetido.hrFim = new DateTime(data.Data.Year, data.Data.Month, data.Data.Day, mRepetido.hrFim.Hour, mRepetido.hrFim.Minute, mRepetido.hrFim.Second);
                    // For plain occurrences the planned slot and the actual times are the same,
                    // unlike exceptions.
                    mRepetido.hrInicioOcorrencia = mRepetido.hrInicio;
                    mRepetido.hrFimOcorrencia = mRepetido.hrFim;
                        
                    m_lista.Add(mRepetido);
                }

            }

            return m_lista;
        }

        /// <summary>
        /// Expands every appointment in source over the period dtInicio to dtFim and concatenates
        /// the results in source order. A null or empty source returns an empty list. Passing null
        /// dates makes ListaOcorrencias use the period-only lookup.
        /// </summary>
        public static List<MCompromissoSyncOutlook> GeraOcorrenciasDosCompromissos(IEnumerable<IMCompromisso> source, DateTime dtInicio, DateTime dtFim)
        {
            List<MCompromissoSyncOutlook> lst = new List<MCompromissoSyncOutlook>();

            if (source != null && source.Count() > 0)
            {
                source.ToList().ForEach(item =>
                {
                    lst.AddRange(ListaOcorrencias(item, null, dtInicio, dtFim));
                });
            }
            return lst;
        }

        /// <summary>
        /// Overlays an exception's values onto this clone of the series. Fields not assigned here,
        /// such as cdProcesso, the joined names, Participantes, nrRV and Recorrente, keep the
        /// series' values.
        /// </summary>
        public void ObtemDadosParaCompromisso(MExcecaoCompromisso mExcecao)
        {
            // The primary key is replaced too, so the resulting item carries the exception's code
            // rather than the series'.
            cdCompromisso = mExcecao.cdCompromisso;
            cdFuncionario = mExcecao.cdFuncionario;
            
            dsAssunto = mExcecao.dsAssunto;
            dsLocal = mExcecao.dsLocal;
            // The setter keeps only the date. Start and end are then rebuilt on that date from the
            // exception's times of day, so the exception's own day wins even if its time fields
            // carry another date.
            dtCompromisso = mExcecao.dtCompromisso;
            hrInicio = new DateTime(dtCompromisso.Year, dtCompromisso.Month, dtCompromisso.Day, mExcecao.hrInicio.Hour, mExcecao.hrInicio.Minute, mExcecao.hrInicio.Second);
            hrFim = new DateTime(dtCompromisso.Year, dtCompromisso.Month, dtCompromisso.Day, mExcecao.hrFim.Hour, mExcecao.hrFim.Minute, mExcecao.hrFim.Second);
            // The reminder is taken as stored on the exception, without the offset shifting that
            // plain occurrences get.
            hrLembrete = mExcecao.hrLembrete;
            hrLembreteResponsavel = mExcecao.hrLembreteResponsavel;
            dsComentarios = mExcecao.dsComentarios;
            nrTipo = mExcecao.nrTipo;
            inSecreto = mExcecao.inSecreto;
            nrSituacaoLembrete = mExcecao.nrSituacaoLembrete;
            cdFuncionarioExecutor = mExcecao.cdFuncionarioExecutor;
            dtRealizacaoCompromisso = mExcecao.dtRealizacaoCompromisso;
            dtRegistroRealizacao = mExcecao.dtRegistroRealizacao;
            dsObservacoesRealizacao = mExcecao.dsObservacoesRealizacao;
            nrSituacaoLembreteAtrasado = mExcecao.nrSituacaoLembreteAtrasado;
            inAvisadoAVencer = mExcecao.inAvisadoAVencer;
            nrStatusCompromisso = mExcecao.nrStatusCompromisso;

            // data da série, que diz quando esta ocorrência estava programada ocorrer no passado
            dtOcorrenciaNaSerie = mExcecao.dtSerie;
            hrInicioOcorrencia = mExcecao.hrInicioSerie;
            hrFimOcorrencia = mExcecao.hrFimSerie;

            // isExcecao is deliberately left untouched here; ListaOcorrencias sets it after this
            // call.
            ocorrencia = true;
            // Assigned last, directly from the exception, so the series' original reminder does
            // not carry over.
            hrLembreteOriginal = mExcecao.hrLembreteOriginal;
        }

        [NoAutoDataLayerFill()]
        public int[] Participantes { get; set; }

        [NoAutoDataLayerFill()]
        public bool HasParticipantes
        {
            // True when at least one participant code is present.
            get { return this.Participantes.EmptyIfNull().Any(); }
        }

        public MAgendaItemDetalhe GetAgendaItemDetalhe(bool isParticipante)
        {
            return null;
        }
    }
}
