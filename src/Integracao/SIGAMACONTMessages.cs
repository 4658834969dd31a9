/*
 * Holds serializable message types for syncing tasks and agenda items with a calendar client, the
 * settings that format process and folder numbers, and the settings for an export integration.
 * MTarefaSyncOutlook is loaded through the data layer's joins. Its Formata then passes the task
 * itself, as an IProcessoCustomizado, to MIntegracaoCustomizacaoNrProcesso, which parses the
 * task's "||"-separated dsProcInfoCustomizado and rebuilds the internal process number from a
 * bracket template. The result goes to dsNovoNroInterno and takes precedence in nrInternoProcesso.
 * Template expansion turns each [xxx] placeholder into a composite format item such as {i:000},
 * then calls String.Format with the values collected in placeholder order. Int fields use
 * int.MinValue and dates use DateTime.MinValue to mean "not set".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;
using System.Resources;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace TORMETO.LawOffice.Messages.Integracao
{
    #region Outlook
    /// <summary>
    /// Task row for sync. TTarefa is joined twice to employee data, under two different message
    /// types, so both the responsible employee's name and the owning employee's name can be filled.
    /// The process join is a left outer join, so tasks that have no process are still returned.
    /// </summary>
    [Serializable]
    [DefaultTableName("TTarefa")]
    [Join(typeof(MTarefa), "cdFuncionarioResponsavel", JoinType.InnerJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MTarefa), "cdFuncionario", JoinType.InnerJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MTarefa), "cdProcesso", JoinType.LeftOuterJoin, typeof(MProcesso), "cdProcesso")]
    public class MTarefaSyncOutlook : IMessage, IProcessoCustomizado
    {
        /// <summary>
        /// Every int key starts at int.MinValue and every date at DateTime.MinValue as "not set"
        /// markers; Formata checks cdProcesso against this marker.
        /// </summary>
        private int _cdFuncionarioResponsavel = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        private int _cdTarefa = int.MinValue;
        private DateTime _dtRealizacao = DateTime.MinValue;
        private DateTime _dtCumprimento = DateTime.MinValue;
        private string _dsDescricao;
        private SituacaoDeTarefa _nrSituacao = SituacaoDeTarefa.None;
        private string _dsMotivoRecusa;
        private DateTime _dtInclusao = DateTime.MinValue;
        private string _dsTitulo;
        private int _cdProcesso = int.MinValue;
        private int _cdCliente = int.MinValue;
        private MAtividadeExterna[] _AtividadeExternas;
        private SituacaoLembrete _nrSituacaoLembrete = SituacaoLembrete.None;
        private SituacaoLembrete _nrSituacaoLembreteAtrasado = SituacaoLembrete.None;
        private DateTime _dtLembrete = DateTime.MinValue;
        private DateTime _dtUltimaAlteracao = DateTime.MinValue;
        private string _dsFuncionarioResponsavel;
        private string _dsFuncionario;
        private string _nrInternoProcesso;
        private string _dsNomeCliente;
        private string _dsNomeRito;
        private string _dsExternoProcesso;
        private byte[] _nrRV;
        /// <summary>
        /// Raw "||"-separated text that the number formatter splits into exactly eight fields; any
        /// other shape leaves the internal number unformatted.
        /// </summary>
        private string _dsProcInfoCustomizado;
        /// <summary>
        /// Formatted internal number produced by Formata; while it is non-null it overrides the
        /// value read from the process join.
        /// </summary>
        private string _dsNovoNroInterno;

        #region Propriedades

        /// <summary>
        /// Identity primary key; it is also exposed read-only as cdIdentificador for the sync
        /// interfaces.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdTarefa
        {
            get { return _cdTarefa; }
            set { _cdTarefa = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        /// <summary>
        /// Filled from dsNome of the _MFuncionarioBase join, which matches on cdFuncionario.
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionario
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
        }

        public int cdFuncionarioResponsavel
        {
            get { return _cdFuncionarioResponsavel; }
            set { _cdFuncionarioResponsavel = value; }
        }

        /// <summary>
        /// Filled from dsNome of the MFuncionarioBase join, which matches on
        /// cdFuncionarioResponsavel.
        /// </summary>
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionarioResponsavel
        {
            get { return _dsFuncionarioResponsavel; }
            set { _dsFuncionarioResponsavel = value; }
        }

        public DateTime dtRealizacao
        {
            get { return _dtRealizacao; }
            set { _dtRealizacao = value; }
        }

        public DateTime dtCumprimento
        {
            get { return _dtCumprimento; }
            set { _dtCumprimento = value; }
        }

        public DateTime dtLembrete
        {
            get { return _dtLembrete; }
            set { _dtLembrete = value; }
        }

        public string dsDescricao
        {
            get { return _dsDescricao; }
            set { _dsDescricao = value; }
        }

        public string dsMotivoRecusa
        {
            get { return _dsMotivoRecusa; }
            set { _dsMotivoRecusa = value; }
        }

        public SituacaoDeTarefa nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        public DateTime dtInclusao
        {
            get { return _dtInclusao; }
            set { _dtInclusao = value; }
        }

        [NoAutoDataLayerFill()]
        public string nrSituacaoText
        {
            get
            {
                // The display text comes from BindListObject.Translate keyed by the enum member's
                // name, not its numeric value.
                return BindListObject.Translate(typeof(SituacaoDeTarefa), _nrSituacao.ToString());
            }
        }

        public SituacaoLembrete nrSituacaoLembrete
        {
            get { return _nrSituacaoLembrete; }
            set { _nrSituacaoLembrete = value; }
        }

        [NoAutoDataLayerFill()]
        public string nrSituacaoLembreteText
        {
            get
            {
                return BindListObject.Translate(typeof(SituacaoLembrete), _nrSituacaoLembrete.ToString());
            }
        }

        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        [DataReference(typeof(MProcesso), "nrInterno")]
        public string nrInternoProcesso
        {
            // The formatted number wins over the stored one, so after Formata runs, readers see
            // the customized text while the setter still writes only the raw field.
            get
            {
                if (_dsNovoNroInterno != null)
                    return _dsNovoNroInterno;
                return _nrInternoProcesso;
            }
            set { _nrInternoProcesso = value; }
        }

        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsExternoProcesso
        {
            get { return _dsExternoProcesso; }
            set { _dsExternoProcesso = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public SituacaoLembrete nrSituacaoLembreteAtrasado
        {
            get { return _nrSituacaoLembreteAtrasado; }
            set { _nrSituacaoLembreteAtrasado = value; }
        }

        [NoAutoDataLayerFill()]
        public bool Vencida
        {
            get
            {
                // Only tasks still in the ACumprir state can be overdue; every other state returns
                // false.
                if (nrSituacao != SituacaoDeTarefa.ACumprir)
                    return false;
                // Compares calendar days only, using the local clock. A task due earlier today is
                // not overdue, but one due yesterday at 23:59 is, and so is an ACumprir task whose
                // dtRealizacao was left at DateTime.MinValue.
                return _dtRealizacao.Date < DateTime.Now.Date;
            }
        }

        [NoAutoDataLayerFill()]
        public bool Cumprida
        {
            get { return nrSituacao == SituacaoDeTarefa.Cumprida; }
        }

        #region INTEGRAÇÕES #1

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
                // Hex text of nrRV from the HexStr extension, or null when no bytes are loaded.
                return (nrRV != null) ? nrRV.HexStr() : null;
            }
        }

        [NoAutoDataLayerFill()]
        public int cdIdentificador
        {
            // Read-only alias of cdTarefa, so the identifier always follows the primary key.
            get { return cdTarefa; }
        }

        [NoAutoDataLayerFill()]
        public string dsProcInfoCustomizado
        {
            get { return _dsProcInfoCustomizado; }
            set { _dsProcInfoCustomizado = value; }
        }

        /// <summary>
        /// Não faz nada na camada de dados, apenas para inserir informação na data reference.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsNovoNroInterno
        {
            get { return _dsNovoNroInterno; }
            set { _dsNovoNroInterno = value; }
        }
        #endregion
        #endregion
        #region Métodos

        /// <summary>
        /// Formats only tasks linked to a process, meaning cdProcesso is not int.MinValue. Passing
        /// this makes the formatter read this task's dsProcInfoCustomizado, and the current
        /// nrInternoProcesso is sent as the number to format. The result is stored in
        /// _dsNovoNroInterno, which then takes over the getter.
        /// </summary>
        public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            if (cdProcesso != int.MinValue)
            {
                _dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(nrInternoProcesso, this);
            }
        }

        #endregion
    }

    /// <summary>
    /// Base agenda item. XmlInclude registers the three subclasses so XmlSerializer can write and
    /// read them wherever the declared type is MAgendaItemDetalhe.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(MAgendaTarefaDetalhe))]
    [XmlInclude(typeof(MAgendaCompromissoDetalhe))]
    [XmlInclude(typeof(MAgendaItemRemovido))]
    public class MAgendaItemDetalhe : IItemSyncOutlook, IMessage, IHaveCompromissoParticipante
    {
        /// <summary>
        /// These two keep explicit fields so they start at int.MinValue and None, unlike the
        /// auto-properties, which start at 0, null or DateTime.MinValue.
        /// </summary>
        private int _cdProcesso = int.MinValue;
        private TipoStatusCompromisso _nrStatusCompromisso = TipoStatusCompromisso.None;

        #region Propriedades

        public virtual string dsAssunto { get; set; }
        public virtual int cdAssuntoTitulo { get; set; }
        public virtual string dsAssuntoTitulo { get; set; }
        public virtual string dsLocal { get; set; }
        public virtual string dsDescricao { get; set; }

        public virtual DateTime dtDataHoraInicio { get; set; }
        public virtual DateTime dtDataHoraFim { get; set; }
        public virtual DateTime dtLembrete { get; set; }

        public virtual int nrLembreteMinutos { get; set; }
        public virtual int cdForo { get; set; }

        public virtual int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public virtual string dsTituloProcesso { get; set; }
        public virtual int cdFuncionarioExecutor { get; set; }
        public virtual string dsFuncionarioExecutor { get; set; }

        public virtual TipoDeLembrete nrTipo { get; set; }
        public virtual TipoDeCompromisso nrTipoCompromisso { get; set; }

        /// <summary>
        /// A plain settable value here, unlike the task message, where it mirrors cdTarefa.
        /// </summary>
        [NoAutoDataLayerFill()]
        public int cdIdentificador { get; set; }

        [NoAutoDataLayerFill()]
        public string dsRV
        {
            get
            {
                // Same hex conversion as the task message; null when nrRV has not been set.
                return (this.nrRV != null) ? this.nrRV.HexStr() : null;
            }
        }

        [NoAutoDataLayerFill()]
        public byte[] nrRV { get; set; }


        public TipoStatusCompromisso nrStatusCompromisso
        {
            get { return _nrStatusCompromisso; }
            set { _nrStatusCompromisso = value; }
        }


        public virtual bool flParticipante { get; set; }

        [NoAutoDataLayerFill()]
        public int[] Participantes { get; set; }

        [NoAutoDataLayerFill()]
        public bool HasParticipantes
        {
            get
            {
                // True when Participantes holds at least one employee code.
                return this.Participantes.EmptyIfNull().Any();
            }
        }

        #endregion
    }

    /// <summary>
    /// Appointment subtype that adds recurrence data; dtSerie is nullable, so a missing series date
    /// is null rather than DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class MAgendaCompromissoDetalhe : MAgendaItemDetalhe
    {
        #region Propriedades

        public bool isRecorrencia { get; set; }
        public bool isExcecao { get; set; }
        public DateTime? dtSerie { get; set; }

        private TipoDeRecorrencia _nrTipoRecorrencia = TipoDeRecorrencia.None;
        public TipoDeRecorrencia nrTipoRecorrencia
        {
            get { return _nrTipoRecorrencia; }
            set { _nrTipoRecorrencia = value; }
        }

        #endregion
    }

    /// <summary>
    /// Task subtype carrying task-only state, with the same "not set" defaults as
    /// MTarefaSyncOutlook.
    /// </summary>
    [Serializable]
    public class MAgendaTarefaDetalhe : MAgendaItemDetalhe
    {
        private DateTime _dtCumprimento = DateTime.MinValue;
        private SituacaoDeTarefa _nrSituacao = SituacaoDeTarefa.None;
        private DateTime _dtInclusao = DateTime.MinValue;

        #region Propriedades

        public DateTime dtCumprimento
        {
            get { return _dtCumprimento; }
            set { _dtCumprimento = value; }
        }

        public SituacaoDeTarefa nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        public DateTime dtInclusao
        {
            get { return _dtInclusao; }
            set { _dtInclusao = value; }
        }

        [NoAutoDataLayerFill()]
        public string nrSituacaoText
        {
            get
            {

                // Same enum-name translation as MTarefaSyncOutlook.nrSituacaoText.
                return BindListObject.Translate(typeof(SituacaoDeTarefa), this.nrSituacao.ToString());
            }
        }

        #endregion
    }

    [Serializable]
    public class MAgendaItemRemovido : MAgendaItemDetalhe
    {
        #region Properties

        /// <summary>
        /// Constant true; the subtype itself carries the meaning, and a receiver can recognize it
        /// after XML deserialization through the base's XmlInclude.
        /// </summary>
        public bool Removido { get { return true; } }

        #endregion
    }
    #endregion
    #region Integração Outlook/Thunderbird

    /// <summary>
    /// Minimal sync record holding only the identifier, the nrRV bytes and the item type; dsRV is
    /// computed the same way as in the fuller agenda types.
    /// </summary>
    [Serializable]
    public class MAgendaSyncOutlookItem : IItemSyncOutlook, IMessage
    {
        #region Propriedades

        public int cdIdentificador { get; set; }
        public byte[] nrRV { get; set; }

        public TipoDeLembrete nrTipo { get; set; }

        public string dsRV
        {
            get
            {
                return (this.nrRV != null) ? this.nrRV.HexStr() : null;
            }
        }

        #endregion
    }
    #endregion
    #region Listar processos

    /// <summary>
    /// Armazena as informações de formatação do número de processo
    /// </summary>
    [Serializable]
    public class MIntegracaoCustomizacaoNrProcesso : IMessage
    {
        /// <summary>
        /// All flags default to false; the two templates start with defaults and may be set to
        /// null, which switches the formatting methods to their fallbacks.
        /// </summary>
        private bool _PermiteAlterarNroCliente;
        private bool _PermiteAlterarNroPasta;
        private bool _PermiteAlterarNroProcesso;
        private bool _PermiteAlterarNroContrato;
        private bool _PermiteAjusteNumeracaoPastaPorCliente;
        private bool _PermiteAjusteNumeracaoPastaPorContrato;
        private bool _PermiteAjusteNumeracaoProcessoPorCliente;
        private bool _PermiteAjusteNumeracaoProcessoPorContrato;
        private bool _PermiteAjusteNumeracaoContratoPorCliente;
        private bool _PermiteAjusteNumeracaoContratoPorEmpresa;
        private bool _inPermiteVisualizarNroInternoCliente;
        /// <summary>
        /// Default process template. Each bracket group becomes one padded value: [cccc] becomes
        /// {i:0000} and [sssss] becomes {i:00000}, while [tttt] and [a] get no format because those
        /// keys use '\0'.
        /// </summary>
        private string _formatacaoNumeroProcesso = @"[cccc].[pppp].[nnnn].[tttt].[e].[sssss].[r].[a]";
        private string _formatacaoNumeroPasta = @"[nnnn].[m]";

        #region Propertys

        /// <summary>
        /// Flag para permitir alteração do nro do cliente na aba processo
        /// </summary>
        public bool inPermiteAlterarNroCliente
        {
            get { return _PermiteAlterarNroCliente; }
            set { _PermiteAlterarNroCliente = value; }
        }

        /// <summary>
        /// Flag para permitir alteração do nro da pasta na aba processo
        /// </summary>
        public bool inPermiteAlterarNroPasta
        {
            get { return _PermiteAlterarNroPasta; }
            set { _PermiteAlterarNroPasta = value; }
        }

        /// <summary>
        /// Flag para permitir alteração do nro do processo na aba processo
        /// </summary>
        public bool inPermiteAlterarNroProcesso
        {
            get { return _PermiteAlterarNroProcesso; }
            set { _PermiteAlterarNroProcesso = value; }
        }

        /// <summary>
        /// Formatação do número interno do processo 
        /// Parâmetro c -> cdCliente
        /// Parâmetro p -> cdPasta
        /// Parâmetro n -> nrInterno
        /// Parâmetro e -> dsNumeroExterno
        /// Parâmetro t -> dsTituloProcesso
        /// Parâmetro s -> cdSequencia
        /// Parâmetro a -> dsArea
        /// Parâmetro r -> cdArea
        /// </summary>
        public string dsFormatacaoNumeroProcessoInterno
        {
            get { return _formatacaoNumeroProcesso; }
            set { _formatacaoNumeroProcesso = value; }
        }

        /// <summary>
        /// Formatação do número interno da pasta 
        /// Parâmetro n -> cdPasta
        /// Parâmetro m -> dsMasterPasta
        /// </summary>
        public string dsFormatacaoNumeroPasta
        {
            get { return _formatacaoNumeroPasta; }
            set { _formatacaoNumeroPasta = value; }
        }

        public bool inPermiteAjusteNumeracaoPastaPorCliente
        {
            get { return _PermiteAjusteNumeracaoPastaPorCliente; }
            set { _PermiteAjusteNumeracaoPastaPorCliente = value; }
        }

        public bool inPermiteAjusteNumeracaoPastaPorContrato
        {
            get { return _PermiteAjusteNumeracaoPastaPorContrato; }
            set { _PermiteAjusteNumeracaoPastaPorContrato = value; }
        }

        public bool inPermiteAjusteNumeracaoProcessoPorCliente
        {
            get { return _PermiteAjusteNumeracaoProcessoPorCliente; }
            set { _PermiteAjusteNumeracaoProcessoPorCliente = value; }
        }

        public bool inPermiteAjusteNumeracaoProcessoPorContrato
        {
            get { return _PermiteAjusteNumeracaoProcessoPorContrato; }
            set { _PermiteAjusteNumeracaoProcessoPorContrato = value; }
        }

        public bool inPermiteAlterarNroContrato
        {
            get { return _PermiteAlterarNroContrato; }
            set { _PermiteAlterarNroContrato = value; }
        }

        public bool inPermiteAjusteNumeracaoContratoPorCliente
        {
            get { return _PermiteAjusteNumeracaoContratoPorCliente; }
            set { _PermiteAjusteNumeracaoContratoPorCliente = value; }
        }

        public bool inPermiteAjusteNumeracaoContratoPorEmpresa
        {
            get { return _PermiteAjusteNumeracaoContratoPorEmpresa; }
            set { _PermiteAjusteNumeracaoContratoPorEmpresa = value; }
        }

        public bool inPermiteVisualizarNroInternoCliente
        {
            get { return _inPermiteVisualizarNroInternoCliente; }
            set { _inPermiteVisualizarNroInternoCliente = value; }
        }

        #endregion
        #region Métodos

        /// <summary>
        /// Builds nine key/value pairs (c, p, n, e, t, s, a, r, g) and expands the template; keys
        /// absent from the template are ignored. Numeric keys get '0' padding, but for string
        /// values the padding does nothing because strings ignore format specifiers. Example:
        /// "[cccc]-[nnnn]" with nroCliente 7 and nroInterno "123" becomes "{0:0000}-{1:0000}", then
        /// "0007-123". A null template returns nroInterno unchanged.
        /// </summary>
        public static string FormataNumeroProcessoInterno(string formatacao, int nroCliente, int nroPasta, string nroInterno, string nroExterno, int nroSequencia, string tituloProcesso, string areaProcesso, int nroAreaProcesso, string grupoCliente)
        {
            if (formatacao != null)
            {
                ParamFormatacao[] parametros = { new ParamFormatacao('c', nroCliente, '0'), new ParamFormatacao('p', nroPasta, '0'), new ParamFormatacao('n', nroInterno, '0'),
                new ParamFormatacao('e', nroExterno, '0'), new ParamFormatacao('t', tituloProcesso, '\0'), new ParamFormatacao('s', nroSequencia, '0'),
                new ParamFormatacao('a', areaProcesso, '\0'), new ParamFormatacao('r', nroAreaProcesso, '0'), new ParamFormatacao('g', grupoCliente, '\0') };
                return MontaStringTitulo(formatacao, parametros);
            }
            else
                return nroInterno;
        }

        /// <summary>
        /// Formata a pasta de acordo com as customizações de sistemas integrados.
        /// Caso não exista customização, retorna nulo.
        /// </summary>
        /// <param name="pastaCustomizada"></param>
        /// <returns></returns>
        public string FormataNumeroPasta(int nroPasta, string nomePasta, IPastaCustomizada pastaCustomizada)
        {
            // Returns null when no template is configured; otherwise it delegates to the static
            // overload with this instance's template.
            if (this.dsFormatacaoNumeroPasta == null)
                return null;

            return FormataNumeroPasta(this.dsFormatacaoNumeroPasta, nroPasta, nomePasta);
        }

        /// <summary>
        /// Formata a pasta de acordo com a formatacao passada por parâmetro.
        /// Caso não exista formatacao, retorna no padrão nnnn - nomePasta.
        /// </summary>
        /// <param name="pastaCustomizada"></param>
        /// <returns></returns>
        public static string FormataNumeroPasta(string formatacao, int nroPasta, string nomePasta)
        {
            // With the default "[nnnn].[m]", folder 12 named "Contratos" gives "{0:0000}.{1}",
            // then "0012.Contratos". With a null template the fallback gives "0012 Contratos".
            if (formatacao != null)
            {
                ParamFormatacao[] parametros = { 
                                                   new ParamFormatacao('n', nroPasta, '0'), 
                                                   new ParamFormatacao('m', nomePasta, '\0') 
                                               };
                return MontaStringTitulo(formatacao, parametros);
            }

            return String.Format("{0:0000} {1}", nroPasta, nomePasta);
        }

        /// <summary>
        /// Scans fmt for each "[" and turns the placeholder after it into the next numbered format
        /// item. paramValues collects values in the same order, so item i always matches the i-th
        /// placeholder replaced, whatever the order of parametros.
        /// </summary>
        private static String MontaStringTitulo(string formatacao, ParamFormatacao[] parametros)
        {
            int idParam = 0;
            int index = formatacao.IndexOf("[");
            ArrayList paramValues = new ArrayList();
            string fmt = formatacao;
            char last = '\0';
            while (index > -1)
            {
                // The key is the character right after "["; a "[" at the very end of the template
                // makes this index out of range.
                char current = fmt[index + 1];
                // When the key equals the previous one, the last attempt at this index changed
                // nothing, because the key was unknown or its markers did not match. The scan then
                // steps past this "[" instead of searching from the same spot forever.
                if (current != last)
                {
                    foreach (ParamFormatacao parametro in parametros)
                    {
                        if (parametro.Chave == current)
                        {
                            // On success the placeholder has already been replaced in fmt, so the
                            // value is recorded in the matching slot and the search through
                            // parameters stops.
                            if (GetMarcacaoForamcatacao("[" + current.ToString(), current.ToString() + "]", idParam, parametro.Formato, ref fmt) > -1)
                            {
                                idParam++;
                                paramValues.Add(parametro.Valor);
                                break;
                            }
                        }
                    }
                }
                else
                    index++;
                last = current;
                // Searching resumes at the same index, because the replacement text starts with
                // "{" and cannot match "[" again.
                index = fmt.IndexOf("[", index);
            }

            // If nothing was replaced, "[]" is returned instead of the template. Otherwise
            // String.Format fills the items, which requires the template to contain no braces of
            // its own; otherwise it throws FormatException.
            if (fmt != formatacao)
                return String.Format(fmt, paramValues.ToArray());
            else
                return "[]";
        }

        /// <summary>
        /// Finds the first "[k" and the first "k]" anywhere in fmt and replaces the whole span with
        /// "{idParam}" or "{idParam:0…}". The number of zeros is nFim - nInicio, which equals the
        /// count of key letters: "[pppp]" with "[p" at 9 and "p]" at 13 gives "{1:0000}" when
        /// idParam is 1. Returns the start position, or -1 when a marker is missing or the two are
        /// out of order.
        /// </summary>
        private static int GetMarcacaoForamcatacao(string inicio, string fim, int idParam, char charFormato, ref string fmt)
        {
            int nInicio = fmt.IndexOf(inicio);
            int nFim = fmt.IndexOf(fim);
            if (nInicio > (nFim + fim.Length) || nInicio == -1 || nFim == -1)
                return -1;

            fmt = fmt.Remove(nInicio, (nFim - nInicio) + fim.Length);
            fmt = fmt.Insert(nInicio, "{" + idParam + (charFormato == '\0' ? "" : ":" + new String(charFormato, nFim - nInicio)) + "}");
            return nInicio;
        }

        /// <summary>
        /// Formata o nro do processo com base na customização de pasta/processo dos sistemas
        /// Integrados, caso exista customização
        /// </summary>
        public string FormataNumeroProcessoInterno(string nroInterno, IProcessoCustomizado processoCustomizado)
        {
            // Without customization info, the incoming number is returned as it is.
            if (processoCustomizado.dsProcInfoCustomizado == null)
                return nroInterno;

            // Fields by position: 0 client, 1 folder, 2 sequence, 3 title (tabs turned back into
            // "|"), 4 external number, 5 area code, 6 area name, 7 client group. Anything other
            // than exactly eight fields returns nroInterno, and Convert.ToInt32 throws
            // FormatException if field 0, 1, 2 or 5 is not numeric.
            string[] parametros = Regex.Split(processoCustomizado.dsProcInfoCustomizado, @"\|\|");
            if (parametros == null || parametros.Length != 8)
                return nroInterno;

            return FormataNumeroProcessoInterno(this.dsFormatacaoNumeroProcessoInterno,
                                                Convert.ToInt32(parametros[0]),
                                                Convert.ToInt32(parametros[1]),
                                                nroInterno,
                                                parametros[4],
                                                Convert.ToInt32(parametros[2]),
                                                parametros[3].Replace("\t", "|"),
                                                parametros[6],
                                                Convert.ToInt32(parametros[5]),
                                                parametros[7]);
        }

        #endregion
        #region Sorts

        /// <summary>
        /// Orders MProcessoSimples by dsTitulo using the culture-sensitive string.CompareTo. Any
        /// other argument type throws ArgumentException, and the first argument's dsTitulo must not
        /// be null.
        /// </summary>
        public class ProcessoTituloComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                MProcessoSimples xInfo;
                if (x is MProcessoSimples)
                    xInfo = x as MProcessoSimples;
                else
                    throw new ArgumentException("Object is not of type MProcessoSimples.");

                MProcessoSimples yInfo;
                if (y is MProcessoSimples)
                    yInfo = y as MProcessoSimples;
                else
                    throw new ArgumentException("Object is not of type MProcessoSimples.");

                return xInfo.dsTitulo.CompareTo(yInfo.dsTitulo);
            }
        }
        /// <summary>
        /// Same contract as the title comparer, ordering by nrInterno instead; the first argument's
        /// nrInterno must not be null.
        /// </summary>
        public class ProcessoNroInternoComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                MProcessoSimples xInfo;
                if (x is MProcessoSimples)
                    xInfo = x as MProcessoSimples;
                else
                    throw new ArgumentException("Object is not of type MProcessoSimples.");

                MProcessoSimples yInfo;
                if (y is MProcessoSimples)
                    yInfo = y as MProcessoSimples;
                else
                    throw new ArgumentException("Object is not of type MProcessoSimples.");

                return xInfo.nrInterno.CompareTo(yInfo.nrInterno);
            }
        }

        #endregion
    }

    /// <summary>
    /// One template key, its value and its padding character; '\0' means the placeholder gets no
    /// format specifier.
    /// </summary>
    internal class ParamFormatacao
    {
        private char chave;
        private char formato;
        private Object valor;

        public char Chave
        {
            get { return chave; }
            set { chave = value; }
        }

        public Object Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        public char Formato
        {
            get { return formato; }
            set { formato = value; }
        }

        internal ParamFormatacao(char chave, Object valor, char formato)
        {
            this.Chave = chave;
            this.Valor = valor;
            this.Formato = formato;
        }
    }
    #endregion

    /// <summary>
    /// Propriedades da integração com a Norrotro
    /// </summary>
    [Serializable]
    public class MIntegracaoNorrotro
    {
        private int[] _ClientesHabilitados;
        private string _CodigoSetor;
        private string _ChaveEscritorio;
        /// <summary>
        /// Starts at Int32.MinValue, the same "not set" marker used by the int fields elsewhere in
        /// this file.
        /// </summary>
        private int _UltimoAndamentoExportado = Int32.MinValue;

        #region Propriedades

        /// <summary>
        /// Códigos dos clientes que serão exportados para a norrotro
        /// </summary>
        public int[] ClientesHabilitados
        {
            get { return _ClientesHabilitados; }
            set { _ClientesHabilitados = value; }
        }

        /// <summary>
        /// Código do setor do escritório na norrotro
        /// </summary>
        public string CodigoSetor
        {
            get { return _CodigoSetor; }
            set { _CodigoSetor = value; }
        }

        /// <summary>
        /// Chave de criptografia dos dados do cliente
        /// </summary>
        public string ChaveEscritorio
        {
            get { return _ChaveEscritorio; }
            set { _ChaveEscritorio = value; }
        }

        /// <summary>
        /// Último andamento que foi exportado na integração com a Norrotro
        /// </summary>
        public int UltimoAndamentoExportado
        {
            get { return _UltimoAndamentoExportado; }
            set { _UltimoAndamentoExportado = value; }
        }
        #endregion
    }
}
