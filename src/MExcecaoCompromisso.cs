/*
 * Holds one stored occurrence of a recurring appointment series as a data message. It maps to the
 * TExcecaoCompromisso table and is joined to the series appointment and to two employee records.
 * Most members are plain field-backed properties whose defaults are MinValue or None markers, but
 * dtCompromisso and dtSerie keep only the date part of what they are given.
 * ObtemDadosParaOcorrencia fills an instance from the series MCompromisso: it copies the shared
 * fields and takes the occurrence date and hours from that object's occurrence members. The pair
 * cdCompromisso and dtSerie is marked as the key.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The two employee columns, cdFuncionarioExecutor and cdFuncionario, are joined to two
    /// different employee types, so dsFuncionarioExecutor and dsFuncionario below can each
    /// reference its own dsNome column. All three joins are declared Inner, while the other
    /// messages here use LeftOuter.
    /// </summary>
    [Serializable]
    [DefaultTableName("TExcecaoCompromisso")]
    [Join(typeof(MExcecaoCompromisso), "cdCompromisso", JoinType.Inner, typeof (MCompromisso), "cdCompromisso")]
    [Join(typeof (MExcecaoCompromisso), "cdFuncionarioExecutor", JoinType.Inner, typeof (MFuncionarioSimplesBase), "cdFuncionario")]
    [Join(typeof (MExcecaoCompromisso), "cdFuncionario", JoinType.Inner, typeof (_MFuncionarioBase), "cdFuncionario")]
    public class MExcecaoCompromisso : IMessage
    {
        /// <summary>
        /// Numeric and date fields start at their type's MinValue and enums at None, so code
        /// reading an unfilled instance must test against those markers rather than zero. Strings
        /// start null and bools start false.
        /// </summary>
        private int _cdCompromisso = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private string _dsAssunto;
        private string _dsLocal;
        private DateTime _dtCompromisso = DateTime.MinValue;
        private DateTime _hrInicio = DateTime.MinValue;
        private DateTime _hrFim = DateTime.MinValue;
        private DateTime _hrLembrete = DateTime.MinValue;
        private DateTime _hrLembreteResponsavel = DateTime.MinValue;
        private string _dsComentarios;
        private TipoDeCompromisso _nrTipo = TipoDeCompromisso.None;
        private bool _inSecreto;
        private SituacaoLembrete _nrSituacaoLembrete = SituacaoLembrete.None;
        private int _cdFuncionarioExecutor = int.MinValue;
        private DateTime _dtRealizacaoCompromisso = DateTime.MinValue;
        private DateTime _dtRegistroRealizacao = DateTime.MinValue;
        private string _dsObservacoesRealizacao;
        private SituacaoLembrete _nrSituacaoLembreteAtrasado = SituacaoLembrete.None;
        private bool _inAvisadoAVencer;
        private TipoStatusCompromisso _nrStatusCompromisso = TipoStatusCompromisso.None;
        private DateTime _dtSerie = DateTime.MinValue;
        private DateTime _hrInicioSerie = DateTime.MinValue;
        private DateTime _hrFimSerie = DateTime.MinValue;
        private bool _nrOcorrenciaExcluida;
        private string _dsFuncionarioExecutor;
        private string _dsFuncionario;
        private DateTime _hrLembreteOriginal = DateTime.MinValue;

        /// <summary>
        /// The attribute points at MCompromisso's cdProcesso column. ObtemDadosParaOcorrencia does
        /// not copy it, so it keeps whatever value it already had.
        /// </summary>
        [DataReference(typeof(MCompromisso), "cdProcesso")]
        public int cdProcesso { get; set; }

        /// <summary>
        /// This and the next two strings are marked NoAutoDataLayerFill and nothing in this class
        /// sets them, so a caller that needs them has to assign them.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNomeClienteProcesso { get; set; }

        [NoAutoDataLayerFill]
        public string dsProcInfoCustomizado { get; set; }

        [NoAutoDataLayerFill]
        public string dsNovoNroInterno { get; set; }

        /// <summary>
        /// Like dsFuncionario, this is not copied by ObtemDadosParaOcorrencia; each reads the
        /// dsNome column of the employee type its attribute names.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsFuncionarioExecutor
        {
            get => _dsFuncionarioExecutor;
            set => _dsFuncionarioExecutor = value;
        }

        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionario
        {
            get => _dsFuncionario;
            set => _dsFuncionario = value;
        }

        /// <summary>
        /// First half of the key, with dtSerie as the second, so rows may share one cdCompromisso
        /// as long as their series dates differ.
        /// </summary>
        [PrimaryKey]
        public int cdCompromisso
        {
            get => _cdCompromisso;
            set => _cdCompromisso = value;
        }
        

        public int cdFuncionario
        {
            get => _cdFuncionario;
            set => _cdFuncionario = value;
        }

        public string dsAssunto
        {
            get => _dsAssunto;
            set => _dsAssunto = value;
        }

        public string dsLocal
        {
            get => _dsLocal;
            set => _dsLocal = value;
        }

        public DateTime dtCompromisso
        {
            get => _dtCompromisso;
            // Only the date part is kept: a value at 14:30 is stored as midnight of the same day,
            // so any hour belongs in hrInicio and hrFim.
            set => _dtCompromisso = value.Date;
        }

        public DateTime hrInicio
        {
            get => _hrInicio;
            set => _hrInicio = value;
        }

        public DateTime hrFim
        {
            get => _hrFim;
            set => _hrFim = value;
        }

        public DateTime hrLembrete
        {
            get => _hrLembrete;
            set => _hrLembrete = value;
        }
        
        public DateTime hrLembreteOriginal
        {
            get => _hrLembreteOriginal;
            set => _hrLembreteOriginal = value;
        }
        public DateTime hrLembreteResponsavel
        {
            get => _hrLembreteResponsavel;
            set => _hrLembreteResponsavel = value;
        }

        public string dsComentarios
        {
            get => _dsComentarios;
            set => _dsComentarios = value;
        }

        public TipoDeCompromisso nrTipo
        {
            get => _nrTipo;
            set => _nrTipo = value;
        }

        public bool inSecreto
        {
            get => _inSecreto;
            set => _inSecreto = value;
        }

        public SituacaoLembrete nrSituacaoLembrete
        {
            get => _nrSituacaoLembrete;
            set => _nrSituacaoLembrete = value;
        }

        public int cdFuncionarioExecutor
        {
            get => _cdFuncionarioExecutor;
            set => _cdFuncionarioExecutor = value;
        }

        public DateTime dtRealizacaoCompromisso
        {
            get => _dtRealizacaoCompromisso;
            set => _dtRealizacaoCompromisso = value;
        }

        public DateTime dtRegistroRealizacao
        {
            get => _dtRegistroRealizacao;
            set => _dtRegistroRealizacao = value;
        }

        public string dsObservacoesRealizacao
        {
            get => _dsObservacoesRealizacao;
            set => _dsObservacoesRealizacao = value;
        }

        public SituacaoLembrete nrSituacaoLembreteAtrasado
        {
            get => _nrSituacaoLembreteAtrasado;
            set => _nrSituacaoLembreteAtrasado = value;
        }

        public bool inAvisadoAVencer
        {
            get => _inAvisadoAVencer;
            set => _inAvisadoAVencer = value;
        }

        public TipoStatusCompromisso nrStatusCompromisso
        {
            get => _nrStatusCompromisso;
            set => _nrStatusCompromisso = value;
        }

        /// <summary>
        /// Second key column. Because the setter truncates to the date, two occurrences given
        /// different times on the same day produce the same key pair.
        /// </summary>
        [PrimaryKey]
        public DateTime dtSerie
        {
            get => _dtSerie;
            set => _dtSerie = value.Date;
        }

        public DateTime hrInicioSerie
        {
            get => _hrInicioSerie;
            set => _hrInicioSerie = value;
        }

        public DateTime hrFimSerie
        {
            get => _hrFimSerie;
            set => _hrFimSerie = value;
        }

        /// <summary>
        /// ObtemDadosParaOcorrencia resets this to false rather than copying it from the series.
        /// </summary>
        public bool nrOcorrenciaExcluida
        {
            get => _nrOcorrenciaExcluida;
            set => _nrOcorrenciaExcluida = value;
        }

        
        /// <summary>
        /// Overwrites this instance with the series appointment's data, and a null argument throws
        /// NullReferenceException on the first read. Assignments go through the setters, so
        /// dtCompromisso and dtSerie are truncated to dates. Members not assigned here, such as
        /// cdProcesso and the joined names, are left unchanged.
        /// </summary>
        public void ObtemDadosParaOcorrencia(MCompromisso mCompromissoSerie)
        {
            cdCompromisso = mCompromissoSerie.cdCompromisso;
            cdFuncionario = mCompromissoSerie.cdFuncionario;
            dsAssunto = mCompromissoSerie.dsAssunto;
            dsLocal = mCompromissoSerie.dsLocal;
            dtCompromisso = mCompromissoSerie.dtCompromisso;
            hrInicio = mCompromissoSerie.hrInicio;
            hrFim = mCompromissoSerie.hrFim;
            hrLembrete = mCompromissoSerie.hrLembrete;
            hrLembreteResponsavel = mCompromissoSerie.hrLembreteResponsavel;
            dsComentarios = mCompromissoSerie.dsComentarios;
            nrTipo = mCompromissoSerie.nrTipo;
            inSecreto = mCompromissoSerie.inSecreto;
            nrSituacaoLembrete = mCompromissoSerie.nrSituacaoLembrete;
            cdFuncionarioExecutor = mCompromissoSerie.cdFuncionarioExecutor;
            dtRealizacaoCompromisso = mCompromissoSerie.dtRealizacaoCompromisso;
            dtRegistroRealizacao = mCompromissoSerie.dtRegistroRealizacao;
            dsObservacoesRealizacao = mCompromissoSerie.dsObservacoesRealizacao;
            nrSituacaoLembreteAtrasado = mCompromissoSerie.nrSituacaoLembreteAtrasado;
            inAvisadoAVencer = mCompromissoSerie.inAvisadoAVencer;
            nrStatusCompromisso = mCompromissoSerie.nrStatusCompromisso;
            nrOcorrenciaExcluida = false;
            // The occurrence's own date and hours come from the series object's occurrence
            // members, not from its dtCompromisso, hrInicio and hrFim, which were copied above
            // into the other fields.
            dtSerie = mCompromissoSerie.dtOcorrenciaNaSerie;
            hrInicioSerie = mCompromissoSerie.hrInicioOcorrencia;
            hrFimSerie = mCompromissoSerie.hrFimOcorrencia;
            hrLembreteOriginal = mCompromissoSerie.hrLembreteOriginal;
        }
    }
}
