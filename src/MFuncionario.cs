/*
 * Defines three serializable message classes that all map to the TFuncionario table, each a
 * different view of an employee record. MFuncionario is the full record: personal, address, bank
 * and document fields, arrays of related records, and ValidaDados, which checks name, access
 * account, CPF and e-mail in a fixed order and throws BusinessException on the first failure.
 * MFuncionarioConta is a slim view keyed by cdFuncionario with balance values and a formatted
 * last-update date. MFuncionarioRemuneracao keeps one array of MRemuneracao entries and derives
 * display strings and filtered sub-arrays from it on every read. Unset numbers and dates hold
 * their type's MinValue and unset strings hold null.
 */
using System;
using System.ComponentModel.DataAnnotations;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using TORMETO.LawOffice.Attributes;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Reads from TFuncionario with an outer join on cdBanco to MBanco, so an employee row is kept
    /// even when no bank matches; dsNomeBanco is filled from that join.
    /// </summary>
    [DefaultTableName("TFuncionario")]
    [Join(typeof(MFuncionario), "cdBanco", JoinType.Outer, typeof(MBanco), "cdBanco")]
    [Serializable]
    public class MFuncionario : MFuncionarioBase
    {
        #region Propriedades

        /// <summary>
        /// Each LOStringLength states the maximum length for its column, here 61 characters. String
        /// fields start as null until set.
        /// </summary>
        private string _dsApelido;
        [LOStringLength(61)]
        public string dsApelido
        {
            get { return _dsApelido; }
            set { _dsApelido = value; }
        }

        private string _dsLogradouro;
        [LOStringLength(40)]
        public string dsLogradouro
        {
            get { return _dsLogradouro; }
            set { _dsLogradouro = value; }
        }

        private string _dsNumeroLogradouro;
        [LOStringLength(10)]
        public string dsNumeroLogradouro
        {
            get { return _dsNumeroLogradouro; }
            set { _dsNumeroLogradouro = value; }
        }

        private string _dsBairro;
        [LOStringLength(30)]
        public string dsBairro
        {
            get { return _dsBairro; }
            set { _dsBairro = value; }
        }

        private string _dsCidade;
        [LOStringLength(30)]
        public string dsCidade
        {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }

        /// <summary>
        /// The DataReference ties this property to the dsEstado column, which is why the backing
        /// field is named _dsEstado while the public name is cdUF.
        /// </summary>
        private string _dsEstado;
        [DataReference("dsEstado")]
        [LOStringLength(2)]
        public string cdUF
        {
            get { return _dsEstado; }
            set { _dsEstado = value; }
        }

        private string _dsCEP;
        [LOStringLength(8)]
        public string dsCEP
        {
            get { return _dsCEP; }
            set { _dsCEP = value; }
        }

        private string _dsEmail;
        [LOStringLength(50)]
        public string dsEmail
        {
            get { return _dsEmail; }
            set { _dsEmail = value; }
        }

        /// <summary>
        /// The raw CPF is stored as given; ValidaDados checks it and dsCPFFormatado formats it for
        /// display.
        /// </summary>
        private string _dsCPF;
        [LOStringLength(11)]
        public string dsCPF
        {
            get { return _dsCPF; }
            set { _dsCPF = value; }
        }

        private string _dsRG;
        [LOStringLength(30)]
        public string dsRG
        {
            get { return _dsRG; }
            set { _dsRG = value; }
        }

        private string _dsComplemento;
        [LOStringLength(20)]
        public string dsComplemento
        {
            get { return _dsComplemento; }
            set { _dsComplemento = value; }
        }

        private string _dsAgencia;
        [LOStringLength(20)]
        public string dsAgencia
        {
            get { return _dsAgencia; }
            set { _dsAgencia = value; }
        }

        private string _dsConta;
        [LOStringLength(20)]
        public string dsConta
        {
            get { return _dsConta; }
            set { _dsConta = value; }
        }


        /// <summary>
        /// Has no setter logic of its own and is filled from MBanco.dsNome through the join
        /// declared on the class, matched on cdBanco.
        /// </summary>
        private string _dsNomeBanco;
        [DataReference(typeof(MBanco), "dsNome")]
        public string dsNomeBanco
        {
            get { return _dsNomeBanco; }
            set { _dsNomeBanco = value; }
        }

        private string _dsOutroVinculo;
        public string dsOutroVinculo
        {
            get { return _dsOutroVinculo; }
            set { _dsOutroVinculo = value; }
        }

        private string _dsObservacoes;
        [LOStringLength(500)]
        public string dsObservacoes
        {
            get { return _dsObservacoes; }
            set { _dsObservacoes = value; }
        }

        /// <summary>
        /// Edicao is true when an existing record is being changed; it only relaxes the
        /// access-account check. The checks run in the order below and the first failure throws, so
        /// later fields are not examined.
        /// </summary>
        public void ValidaDados(bool Edicao)
        {
            #region Valida NOME DO FUNCIONÁRIO
            // dsNome is not declared in this class; a null name fails before the Trim below, which
            // would otherwise throw on null.
            if (dsNome == null)
                throw new BusinessException("O campo NOME é obrigatório.");

            // Length is counted after trimming, so "  Ana  " becomes "Ana" with 3 characters and
            // is rejected, while "Maria" with 5 passes.
            if (dsNome.Trim().Length < 5)
                throw new BusinessException("O Nome do Funcionário deve conter pelo menos 5 caracteres.");
            #endregion

            #region Valida CONTA DE ACESSO
            // A new employee must come with a ContaDeAcessos object; on edit a null value is
            // accepted.
            if (this.ContaDeAcessos == null && !Edicao)
                throw new BusinessException("Não foram informadas nenhuma conta de acesso para o cadastro do funcionário.");
            #endregion //Valida CONTA DE ACESSO

            #region Valida CPF
            // Only a null CPF skips the check; an empty string is still passed to
            // ValidationHelper.ValidaCPF.
            if (dsCPF != null)
                if (!ValidationHelper.ValidaCPF(dsCPF))
                    throw new BusinessException("CPF inválido");
            #endregion

            #region Valida EMAIL
            // Unlike the CPF check, both null and empty e-mail skip validation, so the field is
            // optional.
            if (!String.IsNullOrEmpty(dsEmail))
                if (!ValidationHelper.ValidaEMAIL(dsEmail))
                    throw new BusinessException("O e-mail passado não é válido");
            #endregion

        }
        
        /// <summary>
        /// int.MinValue marks "no value"; the same convention is used for cdBanco and
        /// nrDependentes.
        /// </summary>
        private int _nrTipoPermissao = int.MinValue;
        public int nrTipoPermissao
        {
            get { return _nrTipoPermissao; }
            set { _nrTipoPermissao = value; }
        }
        
        /// <summary>
        /// Protected so derived classes can read it; it is the key used by the class's join to
        /// MBanco.
        /// </summary>
        protected int _cdBanco = int.MinValue;
        public int cdBanco
        {
            get { return _cdBanco; }
            set { _cdBanco = value; }
        }

        /// <summary>
        /// DateTime.MinValue marks an unknown birth date, as it does for dtUltimaMensagem.
        /// </summary>
        private DateTime _dtNascimento = DateTime.MinValue;
        public DateTime dtNascimento
        {
            get { return _dtNascimento; }
            set { _dtNascimento = value; }
        }

        private int _nrDependentes = int.MinValue;
        public int nrDependentes
        {
            get { return _nrDependentes; }
            set { _nrDependentes = value; }
        }

        /// <summary>
        /// Starts at EstadoCivil.None until a status is set.
        /// </summary>
        private EstadoCivil _nrEstadoCivil = EstadoCivil.None;
        public EstadoCivil nrEstadoCivil
        {
            get { return _nrEstadoCivil; }
            set { _nrEstadoCivil = value; }
        }

        [NoAutoDataLayerFill()]
        public string nrEstadoCivilText
        {
            // Passes the enum member's name to BindListObject.Translate, so the text follows
            // whatever that method maps for EstadoCivil, including for None.
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TORMETO.LawOffice.Messages.EstadoCivil), this._nrEstadoCivil.ToString()); }
        }

        [NoAutoDataLayerFill()]
        public string dsCPFFormatado
        {
            get
            {
                // Returns null rather than formatting when no CPF is set, so FormataCPF never
                // receives null from here.
                if (this._dsCPF != null)
                    return FormatDataHelper.FormataCPF(this._dsCPF);
                else
                    return null;
            }
        }

        private DateTime _dtUltimaMensagem = DateTime.MinValue;
        public DateTime dtUltimaMensagem
        {
            get { return _dtUltimaMensagem; }
            set { _dtUltimaMensagem = value; }
        }

        private bool _inGeraDespesaContasPagar = false;
        public bool inGeraDespesaContasPagar
        {
            get { return _inGeraDespesaContasPagar; }
            set { _inGeraDespesaContasPagar = value; }
        }

        /// <summary>
        /// Auto-properties with no initializer, so they start as null like the other strings.
        /// </summary>
        [LOStringLength(20)]
        public string dsCodigoSAP { get; set; }

        [LOStringLength(20)]
        public string dsSAPFornecedor { get; set; }

        public MFuncionarioParametrosDespesas ParametrosDeDespesas
        { get; set; }
        #endregion

        #region Propriedades Costum
        /// <summary>
        /// ValidaDados reads this field; it must be set before validating a new employee.
        /// </summary>
        private MContaDeAcesso _ContaDeAcessos;
        [NoAutoDataLayerFill]
        public MContaDeAcesso ContaDeAcessos
        { get { return _ContaDeAcessos; } set { _ContaDeAcessos = value; } }

        #endregion

        #region Propriedades Quick
        /// <summary>
        /// Each related-record array below has a matching _has property that reports whether it is
        /// non-null and holds at least one element.
        /// </summary>
        private MTelefoneFuncionario[] _TelefoneFuncionarios;

        public bool _hasTelefoneFuncionarios
        {
            get { return _TelefoneFuncionarios != null && _TelefoneFuncionarios.Length > 0; }
        }

        [NoAutoDataLayerFill()]
        public MTelefoneFuncionario[] TelefoneFuncionarios
        {
            get
            {
                return _TelefoneFuncionarios;
            }
            set
            {
                _TelefoneFuncionarios = value;
            }
        }

        private MCategoria _Categoria;

        /// <summary>
        /// Categoria is a single object, so its _has check is only a null test.
        /// </summary>
        public bool _hasCategoria
        {
            get { return _Categoria != null; }
        }

        public MCategoria Categoria
        {
            get
            {
                return _Categoria;
            }
            set
            {
                _Categoria = value;
            }
        }

        private MArea[] _Area;

        public bool _hasArea
        {
            get { return _Area != null && _Area.Length > 0; }
        }

        [NoAutoDataLayerFill]
        public MArea[] Area
        {
            get
            {
                return _Area;
            }
            set
            {
                _Area = value;
            }
        }

        private MPerfilDeAcesso[] _PerfilDeAcesso;

        public bool _hasPerfilDeAcesso
        {
            get { return _PerfilDeAcesso != null && _PerfilDeAcesso.Length > 0; }
        }

        [NoAutoDataLayerFill]
        public MPerfilDeAcesso[] PerfilDeAcesso
        {
            get
            {
                return _PerfilDeAcesso;
            }
            set
            {
                _PerfilDeAcesso = value;
            }
        }

        private MFuncionalidade[] _Funcionalidades;

        public bool _hasFuncionalidades
        {
            get { return _Funcionalidades != null && _Funcionalidades.Length > 0; }
        }

        [NoAutoDataLayerFill()]
        public MFuncionalidade[] Funcionalidades
        {
            get
            {
                return _Funcionalidades;
            }
            set
            {
                _Funcionalidades = value;
            }
        }

        private MGrupoDeFuncionalidade[] _Funcionalidade;

        public bool _hasFuncionalidade
        {
            get { return _Funcionalidade != null && _Funcionalidade.Length > 0; }
        }

        [NoAutoDataLayerFill()]
        public MGrupoDeFuncionalidade[] Funcionalidade
        {
            get
            {
                return _Funcionalidade;
            }
            set
            {
                _Funcionalidade = value;
            }
        }

        private MProcesso[] _Processo;

        public bool _hasProcesso
        {
            get { return _Processo != null && _Processo.Length > 0; }
        }

        [NoAutoDataLayerFill]
        public MProcesso[] Processo
        {
            get
            {
                return _Processo;
            }
            set
            {
                _Processo = value;
            }
        }

        private MPlanilhaHoras[] _PlanilhaHoras;

        public bool _hasPlanilhaHoras
        {
            get { return _PlanilhaHoras != null && _PlanilhaHoras.Length > 0; }
        }

        [NoAutoDataLayerFill]
        public MPlanilhaHoras[] PlanilhaHoras
        {
            get
            {
                return _PlanilhaHoras;
            }
            set
            {
                _PlanilhaHoras = value;
            }
        }

        /// <summary>
        /// HistoricoAusencia has no companion _has property; callers must test for null themselves.
        /// </summary>
        private MHistoricoAusencia[] _HistoricoAusencia;

        [NoAutoDataLayerFill()]
        public MHistoricoAusencia[] HistoricoAusencia
        {
            get
            {
                return _HistoricoAusencia;
            }
            set
            {
                _HistoricoAusencia = value;
            }
        }

        private MLancamento[] _Lancamentos;

        public bool _hasLancamentos
        {
            get { return _Lancamentos != null && _Lancamentos.Length > 0; }
        }

        [NoAutoDataLayerFill()]
        public MLancamento[] Lancamentos
        {
            get
            {
                return _Lancamentos;
            }
            set
            {
                _Lancamentos = value;
            }
        }

        private MDespesaRptRelatorioFuncionario[] _Despesas;

        [NoAutoDataLayerFill]
        public MDespesaRptRelatorioFuncionario[] Despesas
        {
            get
            {
                return _Despesas;
            }
            set
            {
                _Despesas = value;
            }
        }

        /// <summary>
        /// Conta is a single object, so _hasConta is only a null test.
        /// </summary>
        private MConta _Conta;

        public bool _hasConta
        {
            get { return _Conta != null; }
        }

        [NoAutoDataLayerFill()]
        public MConta Conta
        {
            get
            {
                return _Conta;
            }
            set
            {
                _Conta = value;
            }
        }

        private MRemuneracao[] _Remuneracao;

        public bool _hasRemuneracao
        {
            get { return _Remuneracao != null; }
        }

        [NoAutoDataLayerFill]
        public MRemuneracao[] Remuneracao
        {
            get
            {
                return _Remuneracao;
            }
            set
            {
                _Remuneracao = value;
            }
        }

        private MImpostoRetidoNaFonte[] _Impostos;
        [NoAutoDataLayerFill]
        public MImpostoRetidoNaFonte[] Impostos
        {
            get { return _Impostos; }
            set { _Impostos = value; }
        }

        private MValorReembolsoKMRodado[] _ValorKMRodado;
        public bool _hasValorKMRodado
        {
            get { return _ValorKMRodado != null && _ValorKMRodado.Length > 0; }
        }

        [NoAutoDataLayerFill()]
        public MValorReembolsoKMRodado[] ValorKMRodado
        {
            get
            {
                return _ValorKMRodado;
            }
            set
            {
                _ValorKMRodado = value;
            }
        }

        private int[] _IdsParaIncluirComoCoResp;

        [NoAutoDataLayerFill()]
        public int[] IdsParaIncluirComoCoResp
        {
            get
            {
                return _IdsParaIncluirComoCoResp;
            }
            set
            {
                _IdsParaIncluirComoCoResp = value;
            }
        }

        #endregion

        #region Propriedades adicionais do PERFIL
        /// <summary>
        /// Defaults to false and carries NoAutoDataLayerFill like the other profile-only members.
        /// </summary>
        private bool _areaPadrao = false;
        [NoAutoDataLayerFill()]
        public bool areaPadrao
        {
            get
            {
                return _areaPadrao;
            }
            set
            {
                _areaPadrao = value;
            }
        }

        /// <summary>
        /// dsOAB has a 15-character length attribute, while the related OAB state and letter fields
        /// below declare none.
        /// </summary>
        private string _dsOAB;
        [LOStringLength(15)]
        public string dsOAB
        {
            get
            {
                return _dsOAB;
            }
            set
            {
                _dsOAB = value;
            }
        }

        private MAreaFuncionario[] _areasFuncionario;
        [NoAutoDataLayerFill()]
        public MAreaFuncionario[] AreasFuncionario
        {
            get { return _areasFuncionario; }
            set { _areasFuncionario = value; }
        }

        private string _dsPais;

        public string dsPais
        {
            get { return _dsPais; }
            set { _dsPais = value; }
        }

        private string _dsGenero;

        public string dsGenero
        {
            get { return _dsGenero; }
            set { _dsGenero = value; }
        }

        private string _dsOrgaoEmissor;

        public string dsOrgaoEmissor
        {
            get { return _dsOrgaoEmissor; }
            set { _dsOrgaoEmissor = value; }
        }

        private string _dsEstadoOAB;

        public string dsEstadoOAB
        {
            get { return _dsEstadoOAB; }
            set { _dsEstadoOAB = value; }
        }

        private string _dsLetraOAB;

        public string dsLetraOAB
        {
            get { return _dsLetraOAB; }
            set { _dsLetraOAB = value; }
        }

        [NoAutoDataLayerFill]
        public bool inFornecedorVinculado
        { get; set; }
        #endregion

        [NoAutoDataLayerFill]
        public MFuncionarioCategoriaBase categoriaAtual
        { get; set; }
    }

    /// <summary>
    /// Maps the same TFuncionario table as MFuncionario but implements IMessage directly and
    /// carries only identity, status and balance data.
    /// </summary>
    [DefaultTableName("TFuncionario")]
    [Serializable]
    public class MFuncionarioConta : IMessage
    {
        #region Funcionario
        /// <summary>
        /// Marked as primary key and identity, so the value comes from the database; it stays
        /// int.MinValue on a record not yet stored.
        /// </summary>
        private int _cdFuncionario = int.MinValue;
        [PrimaryKey()]
        [Identity()]
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        private int _cdEscritorio = int.MinValue;
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        private string _dsNome;
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        private DateTime _dtDemissao = DateTime.MinValue;
        public DateTime dtDemissao
        {
            get { return _dtDemissao; }
            set { _dtDemissao = value; }
        }

        [NoAutoDataLayerFill()]
        public bool inAtivo
        {
            // An employee counts as active while no dismissal date is set, that is while
            // dtDemissao still equals DateTime.MinValue.
            get { return _dtDemissao == DateTime.MinValue; }
        }
        #endregion

        #region Valores
        /// <summary>
        /// The three balances start at decimal.MinValue, meaning "not computed"; they carry
        /// NoAutoDataLayerFill and have no calculation in this class.
        /// </summary>
        private decimal _vlSaldoAtual = decimal.MinValue;
        [NoAutoDataLayerFill()]
        public decimal vlSaldoAtual
        {
            get { return _vlSaldoAtual; }
            set { _vlSaldoAtual = value; }
        }

        private decimal _vlSolicitacaoPendente = decimal.MinValue;
        [NoAutoDataLayerFill()]
        public decimal vlSolicitacaoPendente
        {
            get { return _vlSolicitacaoPendente; }
            set { _vlSolicitacaoPendente = value; }
        }

        private decimal _vlSaldoFinal = decimal.MinValue;
        [NoAutoDataLayerFill()]
        public decimal vlSaldoFinal
        {
            get { return _vlSaldoFinal; }
            set { _vlSaldoFinal = value; }
        }
        #endregion

        #region Datas
        private DateTime _dtUltimaAtualizacao = System.DateTime.MinValue;
        [NoAutoDataLayerFill()]
        public DateTime dtUltimaAtualizacao
        {
            get { return _dtUltimaAtualizacao; }
            set { _dtUltimaAtualizacao = value; }
        }

        [NoAutoDataLayerFill()]
        public string dtUltimaAtualizacaoText
        {
            // Returns an empty string when the date is unset; otherwise day/month/year with
            // two-digit day and month, with the "/" replaced by the current culture's date
            // separator.
            get { return (this._dtUltimaAtualizacao != DateTime.MinValue) ? this._dtUltimaAtualizacao.ToString("dd/MM/yyyy") : ""; }
        }
        #endregion
    }

    /// <summary>
    /// Another TFuncionario view, derived from MFuncionarioBase, whose display properties are all
    /// computed from the remuneracao array.
    /// </summary>
    [DefaultTableName("TFuncionario")]
    [Serializable]
    public class MFuncionarioRemuneracao : MFuncionarioBase
    {
        #region Propriedades

        [NoAutoDataLayerFill()]
        public bool inAtivo
        {
            // dtDemissao is not declared here; the same rule as MFuncionarioConta applies: no
            // dismissal date means active.
            get { return dtDemissao == DateTime.MinValue; }
        }

        [NoAutoDataLayerFill()]
        public string dsValorFixo
        {
            get
            {
                // Stays empty when the array is null, empty or has no fixed monthly entry.
                string valor = "";
                if (this._remuneracao != null && this._remuneracao.Length > 0)
                {
                    // The loop does not stop at a match, so the last ValorFixoMensal entry wins:
                    // entries of 1000 in reais then 200 in dollars yield "US$ 200.00".
                    for (int i = 0; i < this._remuneracao.Length; i++)
                    {
                        if (this._remuneracao[i].nrForma == FormaDeRemuneracao.ValorFixoMensal)
                        {
                            // Only DolarAmericano gets "US$"; every other currency, including
                            // None, is shown with "R$". The amount uses pattern #,##0.00, group
                            // separators and two decimals per the current culture.
                            if (this._remuneracao[i].nrMoeda == Moeda.DolarAmericano)
                                valor = "US$ " + this._remuneracao[i].vlPercentualOuValor.ToString("#,##0.00");
                            else
                                valor = "R$ " + this._remuneracao[i].vlPercentualOuValor.ToString("#,##0.00");
                        }
                    }
                }
                return valor;
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorHoraTrabalhada
        {
            get
            {
                string valor = "";
                if (this._remuneracao != null && this._remuneracao.Length > 0)
                {
                    for (int i = 0; i < this._remuneracao.Length; i++)
                    {
                        // Entries with Moeda.None are skipped here. The prefix comes from
                        // translating the currency's enum name through MoedaSigla, and as above
                        // the last matching entry wins.
                        if (this._remuneracao[i].nrForma == FormaDeRemuneracao.ValorFixoPorHora && this._remuneracao[i].nrMoeda != Moeda.None)
                            valor = string.Format("{0} {1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), this._remuneracao[i].nrMoeda.ToString()), this._remuneracao[i].vlPercentualOuValor);
                    }
                }
                return valor;
            }
        }

        [NoAutoDataLayerFill()]
        public string dsParticipacao
        {
            get
            {
                // Both filtered arrays return an empty array, not null, when entries exist but
                // none match, so the Length checks are needed; one fraction entry of either kind
                // is enough for "Sim".
                if ((this.RemuneracaoCliente != null && this.RemuneracaoCliente.Length > 0) ||
                     (this.RemuneracaoProcesso != null && this.RemuneracaoProcesso.Length > 0))
                    return "Sim";
                else
                    return "Não";
            }
        }

        /// <summary>
        /// The single source for every computed property in this class; replacing it changes all
        /// their results on the next read.
        /// </summary>
        private MRemuneracao[] _remuneracao;
        [NoAutoDataLayerFill]
        public MRemuneracao[] remuneracao
        {
            get { return _remuneracao; }
            set { _remuneracao = value; }
        }

        [NoAutoDataLayerFill]
        public MRemuneracao[] RemuneracaoCliente
        {
            get {
                // Returns null for a null or empty source, but an empty array when entries exist
                // and none match.
                if (this._remuneracao != null && this._remuneracao.Length > 0)
                {
                    int contador = 0;
                    // Two passes: the first counts matches to size the array exactly, the second
                    // copies them in their original order.
                    for(int i = 0; i < this._remuneracao.Length; i++)
                    {
                        if (this._remuneracao[i].nrForma == FormaDeRemuneracao.FracaoSobreCliente)
                            contador++;
                    }

                    // A new array is built on every read, so changes to it do not affect
                    // remuneracao. For forms [FracaoSobreCliente, ValorFixoMensal,
                    // FracaoSobreCliente] the count is 2 and the result holds entries 0 and 2.
                    MRemuneracao[] lista = new MRemuneracao[contador];
                    if (lista.Length > 0)
                    {
                        int j = 0;
                        for (int i = 0; i < this._remuneracao.Length; i++)
                        {
                            if (this._remuneracao[i].nrForma == FormaDeRemuneracao.FracaoSobreCliente)
                            {
                                lista[j] = this._remuneracao[i];
                                j++;
                            }
                        }
                    }
                    return lista;
                }
                else
                    return null; 
            }
        }

        [NoAutoDataLayerFill]
        public MRemuneracao[] RemuneracaoProcesso
        {
            get
            {
                // Same two-pass filter as RemuneracaoCliente, but it keeps FracaoSobreProcesso
                // entries, with the same null versus empty-array results.
                if (this._remuneracao != null && this._remuneracao.Length > 0)
                {
                    int contador = 0;
                    for (int i = 0; i < this._remuneracao.Length; i++)
                    {
                        if (this._remuneracao[i].nrForma == FormaDeRemuneracao.FracaoSobreProcesso)
                            contador++;
                    }

                    MRemuneracao[] lista = new MRemuneracao[contador];
                    if (lista.Length > 0)
                    {
                        int j = 0;
                        for (int i = 0; i < this._remuneracao.Length; i++)
                        {
                            if (this._remuneracao[i].nrForma == FormaDeRemuneracao.FracaoSobreProcesso)
                            {
                                lista[j] = this._remuneracao[i];
                                j++;
                            }
                        }
                    }
                    return lista;
                }
                else
                    return null;
            }
        }
        #endregion

    }
}
