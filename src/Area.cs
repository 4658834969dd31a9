/*
 * Defines the serializable message types that carry a work area between layers. MArea holds the
 * area's key, name, situation, office and productive flag, plus arrays of the people linked to it
 * by role. The other classes reuse or extend that shape for particular screens and queries.
 * MAreaAlocacaoFuncionario adds one person's allocation columns, taken from MAreaFuncionario
 * through a join on cdArea. MAreaLancamento converts to and from an MMONLancamentoFinanceiro
 * entry, and MAreaInfoDesligamentoFuncionario bundles two arrays of MAreaDesligamentoFuncionario.
 * The classes share no state: every value lives in its own instance, and integer keys start at
 * Constantes.IntMinValue rather than zero.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Collections;
using TORMETO.Framework.Windows.Forms;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Mensagem de informação de Area
    /// </summary>
    [Serializable, DefaultTableName("TArea")]
    [XmlInclude(typeof(MFuncionarioBase))]    
    public class MArea : IMessage
    {
        /// <summary>
        /// Starts at Constantes.IntMinValue instead of 0, as do cdEscritorio and the other integer
        /// codes below; code elsewhere in this document, such as sizeInKBytesText and dsReferenteA,
        /// tests integers against that value to mean not set.
        /// </summary>
        private int _cdArea = Constantes.IntMinValue;
        /// <summary>
        /// Código da area
        /// </summary>
        [PrimaryKey, Identity]
        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }

        private string _dsNome;
        /// <summary>
        /// Nome da Área
        /// </summary>
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        /// <summary>
        /// Nome da Área
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsArea
        {
            // Read-only alias of dsNome with no backing field of its own, so it always returns
            // whatever dsNome currently holds, including null when no name was assigned.
            get { return dsNome; }
        }

        /// <summary>
        /// Enum fields here start at their None member, so a fresh instance carries no situation or
        /// productive flag until one is assigned.
        /// </summary>
        private SituacaoDaArea _nrSituacao = SituacaoDaArea.None;
        /// <summary>
        /// Situação da Área
        /// </summary>
        public SituacaoDaArea nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        private int _cdEscritorio = Constantes.IntMinValue;
        /// <summary>
        /// Código do Escritório
        /// </summary>
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        private eAreaProdutiva _inProdutiva = eAreaProdutiva.None;
        /// <summary>
        /// Indica se a Área é produtiva ou não
        /// </summary>
        public eAreaProdutiva inProdutiva
        {
            get { return _inProdutiva; }
            set { _inProdutiva = value; }
        }

        /// <summary>
        /// Auxiliar para mostrar nos Filtros o texto da propriedade inProdutiva.
        /// </summary>
        [NoAutoDataLayerFill]
        public string inProdutivaText
        {
            get
            {
                // Passes the enum type and the name of the current value, for example "None" on a
                // fresh instance, to BindListObject.Translate. The text is computed on each read,
                // so it follows later changes to inProdutiva.
                return BindListObject.Translate(typeof(eAreaProdutiva), _inProdutiva.ToString());
            }
        }

        /// <summary>
        /// The three role arrays below are assigned separately from the other properties and may be
        /// null; Funcionarios and the _has properties check for both null and zero length before
        /// reading them.
        /// </summary>
        private MFuncionarioSimples[] _FuncionarioFuncionario;
        [NoAutoDataLayerFill]
        public MFuncionarioSimples[] FuncionarioFuncionario
        {
            get { return _FuncionarioFuncionario; }
            set { _FuncionarioFuncionario = value; }
        }

        private MFuncionarioSimples[] _FuncionarioSupervisor;
        [NoAutoDataLayerFill]
        public MFuncionarioSimples[] FuncionarioSupervisor
        {
            get { return _FuncionarioSupervisor; }
            set { _FuncionarioSupervisor = value; }
        }

        private MFuncionarioSimples[] _FuncionarioGerente;
        [NoAutoDataLayerFill]
        public MFuncionarioSimples[] FuncionarioGerente
        {
            get { return _FuncionarioGerente; }
            set { _FuncionarioGerente = value; }
        }

        [NoAutoDataLayerFill]
        public MFuncionarioSimples[] Funcionarios
        {
            get
            {
                // Builds a new array on each read by concatenating the role lists in a fixed
                // order: employees, then supervisors, then managers. With 2, 1 and 0 entries the
                // result has 3 elements in that order; with all three null or empty it is an empty
                // array, never null. Nothing removes duplicates, so a person present in two lists
                // appears twice. Replacing elements in the returned array does not change the
                // three fields.
                ArrayList funcionariosResult = new ArrayList();
                if (FuncionarioFuncionario != null && FuncionarioFuncionario.Length > 0)
                {
                    funcionariosResult.AddRange(FuncionarioFuncionario);
                }
                if (FuncionarioSupervisor != null && FuncionarioSupervisor.Length > 0)
                {
                    funcionariosResult.AddRange(FuncionarioSupervisor);
                }
                if (FuncionarioGerente != null && FuncionarioGerente.Length > 0)
                {
                    funcionariosResult.AddRange(FuncionarioGerente);
                }
                // ToArray with the element type produces a typed MFuncionarioSimples[] rather than
                // object[], which is what makes this cast valid.
                return (MFuncionarioSimples[])funcionariosResult.ToArray(typeof(MFuncionarioSimples));
            }
        }

        /// <summary>
        /// Holds the area-to-person link records, kept apart from the three role arrays and not
        /// merged into Funcionarios.
        /// </summary>
        private MAreaFuncionarioComNomeFuncionario[] _AreaFuncionario;
        [NoAutoDataLayerFill]
        public MAreaFuncionarioComNomeFuncionario[] AreaFuncionario
        {
            get { return _AreaFuncionario; }
            set { _AreaFuncionario = value; }
        }
        
        /// <summary>
        /// Determina se há pelo menos um Funcionario
        /// </summary>
        public bool _hasFuncionarioFuncionario
        {
            get
            {
                // Same null-and-empty test Funcionarios applies before adding this list, so an
                // allocated but empty array reports false.
                return _FuncionarioFuncionario != null && _FuncionarioFuncionario.Length > 0;
            }
        }
        /// <summary>
        /// Determina se há pelo menos um Supervisor
        /// </summary>
        public bool _hasFuncionarioSupervisor
        {
            get
            {
                return _FuncionarioSupervisor != null && _FuncionarioSupervisor.Length > 0;
            }
        }
        /// <summary>
        /// Determina se há pelo menos um Gerente
        /// </summary>
        public bool _hasFuncionarioGerente
        {
            get
            {
                return _FuncionarioGerente != null && _FuncionarioGerente.Length > 0;
            }
        }
        /// <summary>
        /// Determina se há pelo menos um AreaFuncionario
        /// </summary>
        public bool _hasAreaFuncionario
        {
            get
            {
                return _AreaFuncionario != null && _AreaFuncionario.Length > 0;
            }
        }

        private bool _selecionado;
        [NoAutoDataLayerFill]
        public bool Selecionado
        {
            get { return _selecionado; }
            set { _selecionado = value; }
        }
    }

    /// <summary>
    /// Mensagem de informação de Area, Funcionario e AreaFuncionario
    /// </summary>
    [Serializable]
    [Join(typeof(MAreaAlocacaoFuncionario), "cdArea", JoinType.InnerJoin, typeof(MAreaFuncionario), "cdArea")]
    public class MAreaAlocacaoFuncionario : MArea
    {
        public MAreaAlocacaoFuncionario()
        {
            // Sets dtFim to DateTime.MinValue, the same value MAreaFuncionario uses for an end
            // date that was not given and that VerificaSeAreaEraValidaNaData passes on as a null
            // bound.
            this.dtFim = DateTime.MinValue;
        }

        private bool _inPadrao;//Indica se é a area padrão do funcionario
        /// <see cref="MAreaFuncionario.inPadrao"/>
        [DataReference(typeof(MAreaFuncionario), "inPadrao")]
        public bool inPadrao
        {
            get { return _inPadrao; }
            set { _inPadrao = value; }
        }

        /// <summary>
        /// Starts at Constantes.DecimalMinValue, the same initial value as
        /// MAreaFuncionario.vlPctAlocacao; that class's vlPctAlocacaoTratado reads this value as
        /// 0.00, so treat it as a missing percentage rather than a real figure.
        /// </summary>
        private decimal _vlPctAlocacao = Constantes.DecimalMinValue;
        /// <see cref="MAreaFuncionario.vlPctAlocacao"/>
        [DataReference(typeof(MAreaFuncionario), "vlPctAlocacao")]
        public decimal vlPctAlocacao
        {
            get { return _vlPctAlocacao; }
            set { _vlPctAlocacao = value; }
        }

        /// <see cref="MAreaFuncionario.dtFim"/>
        [DataReference(typeof(MAreaFuncionario), "dtFim")]
        public DateTime dtFim { get; set; }
    }
    
    /// <summary>
    /// Mensagem de informação de Area
    /// </summary>
    [Serializable, DefaultTableName("TArea", "TArea1")]
    public class _MArea : MArea
    {
    }

    /// <summary>
    /// Adds to MArea a replacement supervisor and a replacement manager. Each is held as a code
    /// starting at Constantes.IntMinValue and a display name starting as null; code and name are
    /// separate fields, and nothing in the class keeps them in step.
    /// </summary>
    [Serializable]
    [DefaultTableName("TArea")]
    public class MAreaDesligamentoFuncionario : MArea
    {
        private int _cdNovoSupervisor = Constantes.IntMinValue;

        [NoAutoDataLayerFill]
        public int cdNovoSupervisor
        {
            get { return _cdNovoSupervisor; }
            set { _cdNovoSupervisor = value; }
        }

        private string _dsNomeNovoSupervisor;

        [NoAutoDataLayerFill]
        public string dsNomeNovoSupervisor
        {
            get { return _dsNomeNovoSupervisor; }
            set { _dsNomeNovoSupervisor = value; }
        }

        private int _cdNovoGerente = Constantes.IntMinValue;

        [NoAutoDataLayerFill]
        public int cdNovoGerente
        {
            get { return _cdNovoGerente; }
            set { _cdNovoGerente = value; }
        }

        private string _dsNomeNovoGerente;

        [NoAutoDataLayerFill]
        public string dsNomeNovoGerente
        {
            get { return _dsNomeNovoGerente; }
            set { _dsNomeNovoGerente = value; }
        }
    }

    /// <summary>
    /// Groups two independent arrays of MAreaDesligamentoFuncionario, both null until assigned;
    /// unlike the other messages in this file it has no Serializable attribute.
    /// </summary>
    public class MAreaInfoDesligamentoFuncionario : IMessage
    {
        private MAreaDesligamentoFuncionario[] _Areas;

        public MAreaDesligamentoFuncionario[] Areas
        {
            get { return _Areas; }
            set { _Areas = value; }
        }

        private MAreaDesligamentoFuncionario[] _GerentesAreas;

        public MAreaDesligamentoFuncionario[] GerentesAreas
        {
            get { return _GerentesAreas; }
            set { _GerentesAreas = value; }
        }
           
    }

    /// <summary>
    /// Mensagem de informação de Area, Processo e Cliente(para filtrar)
    /// </summary>
    /// 
    [Serializable]
    [DefaultTableName("TArea")]
    [Join(typeof(MArea), "cdArea", JoinType.InnerJoin, typeof(MProcesso), "cdArea")]
    public class MAreaPorCliente : IMessage
    {
        /// <summary>
        /// Standalone message, not derived from MArea, carrying only the area key and a client
        /// code. cdCliente is tied to MProcesso.cdCliente through the join on cdArea declared on
        /// the class.
        /// </summary>
        private int _cdArea = Constantes.IntMinValue;
        [PrimaryKey, Identity]
        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }

        private int _cdCliente = Constantes.IntMinValue;
        [DataReference(typeof(MProcesso), "cdCliente")]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
    }
    
    /// <summary>
    /// Mensagem de informação de Area
    /// </summary>
    [Serializable]
    [DefaultTableName("TArea")]
    public class MAreaLancamento : MArea
    {
        /// <summary>
        /// These fields describe one financial entry's share for this area. _inCobrarDoCliente
        /// starts as true, unlike _hasSelected, so a new instance keeps that flag set unless it is
        /// changed or copied from an entry.
        /// </summary>
        private string _dsNomeCliente;
        private decimal _nrPorcentagem;
        private decimal _nrValor;
        private bool _hasSelected;
        private int _cdFuncionario = Constantes.IntMinValue;
        private int _cdCliente = Constantes.IntMinValue;
        private bool _inCobrarDoCliente = true;

        [NoAutoDataLayerFill]
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        /// <see cref="MMONLancamentoFinanceiro.cdCliente"/>
        [NoAutoDataLayerFill]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        /// <see cref="MMONLancamentoFinanceiro.dsReferenciaLancamento"/>
        [NoAutoDataLayerFill]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }
        /// <see cref="MMONLancamentoFinanceiro.vlPorcentagemAlocacao"/>
        [NoAutoDataLayerFill]
        public decimal nrPorcentagem
        {
            get { return _nrPorcentagem; }
            set { _nrPorcentagem = value; }
        }
        /// <see cref="MMONLancamentoFinanceiro.vlValorMatrizLancamento"/>
        [NoAutoDataLayerFill]
        public decimal nrValor
        {
            get { return _nrValor; }
            set { _nrValor = value; }
        }
        /// <see cref="MMONLancamentoFinanceiro.hasSelected"/>
        [NoAutoDataLayerFill]
        public bool hasSelected
        {
            get { return _hasSelected; }
            set { _hasSelected = value; }
        }

        /// <see cref="MMONLancamentoFinanceiro.inCobrarDoCliente"/>
        [NoAutoDataLayerFill]
        public bool inCobrarDoCliente
        {
            get { return _inCobrarDoCliente; }
            set { _inCobrarDoCliente = value; }
        }

        public MAreaLancamento()
        {
        }
               
        /// <summary>
        /// Fills the instance from an existing entry. soma is the total that the entry's value is
        /// measured against and must not be zero, since decimal division by zero throws
        /// DivideByZeroException.
        /// </summary>
        public MAreaLancamento(MMONLancamentoFinanceiro mLancamento, decimal soma)
        {
            CopiaDadosDoLancamento(mLancamento, soma);
        }

        private void CopiaDadosDoLancamento(MMONLancamentoFinanceiro mLancamento, decimal soma)
        {
            this.nrValor = mLancamento.vlValorLancamento;
            this.dsNome = mLancamento.dsArea;
            this.cdArea = mLancamento.cdArea;
            // Share of the total as a percentage: a value of 250 with soma 1000 gives (250 / 1000)
            // * 100 = 25. The division happens before the multiplication, at decimal precision.
            this.nrPorcentagem = (mLancamento.vlValorLancamento / soma) * 100;
            this.inCobrarDoCliente = mLancamento.inCobrarDoCliente;
            this.cdCliente = mLancamento.cdCliente;
        }

        /// <summary>
        /// Writes value, area name, area code, billing flag and client back into the entry.
        /// nrPorcentagem, cdFuncionario, dsNomeCliente and hasSelected are not copied, so editing
        /// only the percentage leaves the entry's value unchanged.
        /// </summary>
        public void CopiaDadosParaLancamento(MMONLancamentoFinanceiro mLancamento)
        {
            mLancamento.vlValorLancamento = this.nrValor;
            mLancamento.dsArea = this.dsNome;
            mLancamento.cdArea = this.cdArea;
            mLancamento.inCobrarDoCliente = this.inCobrarDoCliente;
            mLancamento.cdCliente = this.cdCliente;
        }
    }

    /// <summary>
    /// Classe para busca da Area do Funcionario, utilizado na área de criação de Cliente
    /// </summary>
    [Serializable]
    [DefaultTableName("TArea")]
    public class MAreasDoCLiente : IMessage
    {
        /// <summary>
        /// Minimal area message with just the key and the name, for lookups that need nothing else
        /// from the area.
        /// </summary>
        private int _cdArea = Constantes.IntMinValue;
        /// <summary>
        /// código da area
        /// </summary>
        [PrimaryKey, Identity]
        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }

        private string _dsNome;
        /// <summary>
        /// Nome da Area
        /// </summary>
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

    }
}
