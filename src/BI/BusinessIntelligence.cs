using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Comum;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.BI
{
    /// <summary>
    /// One result row of revenue and allocation per area. Numeric fields start at MinValue and
    /// enums at None, which marks a value as not loaded, as distinct from a real zero.
    /// </summary>
    public class MBIEvolucaoDoResultadoPorArea : MAnaliseDeResultadoBase<MBIEvolucaoDoResultadoPorArea>
    {

        public MBIEvolucaoDoResultadoPorArea()
        {
            // These MinValue defaults must stay in place. Totals or screens that read these fields
            // would otherwise take an unloaded value as zero.
            this.vlFaturamentoAjuste = decimal.MinValue;
            this.vlFaturamentoAcumulada = decimal.MinValue;
            this.vlFaturamentoMes = decimal.MinValue;

            //Alocacao
            this.vlPctAlocacaoAjuste = decimal.MinValue;
            this.vlPctAlocacaoAcumulada = decimal.MinValue;
            this.vlPctAlocacaoMes = decimal.MinValue;
            this.vlPctAlocacaoFixaFuncFaturada = decimal.MinValue;
            this.vlPctAlocacaoFixaFuncPadrao = decimal.MinValue;
            this.vlPctAlocacaoLctoFaturado = decimal.MinValue;
            this.vlPctAlocacaoLctoPadrao = decimal.MinValue;
            this.vlPctAlocacaoFixa = decimal.MinValue;

            //AlocacaoCaso
            this.cdAlocacaoCasoPorArea = int.MinValue;

            //Area
            this.cdArea = int.MinValue;

            //Faturamento
            this.vlFaturamentoAcumulado = decimal.MinValue;
            this.vlFaturamento = decimal.MinValue;
            this.nrQtdMinutosLancados = int.MinValue;
            // The None members mark the situation and the forms of allocation as not loaded.
            this.nrSituacao = SituacaoDoProcesso.None;
            this.vllBaseTabelaPadrao = decimal.MinValue;
            this.nrFormaLocal = eGERFormaAlocacaoLocal.None;

            // Cliente            
            this.cdCliente = int.MinValue;

            // Contrato
            this.cdContrato = int.MinValue;

            // Processo
            this.cdProcesso = int.MinValue;

            // Faturamento
            this.cdFaturamento = int.MinValue;
            // The same None marker applies to the form of allocation.
            this.nrFormaAlocacao = eAlocacaoReceitasCustos.None;

        }

        //AlocacaoCaso
        [ColumnAttributes("cdAlocacaoCaso", typeof(String))]
        public int cdAlocacaoCaso { get; set; }

        // Faturamento
        [ColumnAttributes("cdFaturamento", typeof(Int32))]
        public int cdFaturamento { get; set; }

        // Processo
        [ColumnAttributes("cdProcesso", typeof(Int32))]
        public int cdProcesso { get; set; }

        [ColumnAttributes("dsTituloProcesso", typeof(String))]
        public String dsTituloProcesso { get; set; }

        // Contrato
        [ColumnAttributes("cdContrato", typeof(Int32))]
        public int cdContrato { get; set; }

        [ColumnAttributes("dsTituloContrato", typeof(String))]
        public String dsTituloContrato { get; set; }

        // Cliente
        [ColumnAttributes("cdCliente", typeof(Int32))]
        public int cdCliente { get; set; }

        [ColumnAttributes("dsNomeCliente", typeof(String))]
        public String dsNomeCliente { get; set; }

        // Faturamento
        [ColumnAttributes("nrFormaAlocacao", typeof(eAlocacaoAreaTipo))]
        public eAlocacaoReceitasCustos nrFormaAlocacao { get; set; }

        [ColumnAttributes("nrFormaLocal", typeof(eGERFormaAlocacaoLocal))]
        public eGERFormaAlocacaoLocal nrFormaLocal { get; set; }

        [ColumnAttributes("cdResponsavelCaso", typeof(String))]
        public int cdResponsavelCaso { get; set; }

        [ColumnAttributes("dsResposavelCaso", typeof(String))]
        public String dsResposavelCaso { get; set; }

        [ColumnAttributes("cdResponsavelContrato", typeof(Int32))]
        public int cdResponsavelContrato { get; set; }

        [ColumnAttributes("dsResposavelContrato", typeof(String))]
        public String dsResposavelContrato { get; set; }

        [ColumnAttributes("vllBaseTabelaPadrao", typeof(Decimal))]
        public decimal vllBaseTabelaPadrao { get; set; }

        [ColumnAttributes("nrSituacao", typeof(SituacaoDoProcesso))]
        public SituacaoDoProcesso nrSituacao { get; set; }

        [ColumnAttributes("nrQtdMinutosLancados", typeof(Int32))]
        public int nrQtdMinutosLancados { get; set; }

        [ColumnAttributes("vlFaturamento", typeof(Decimal))]
        public decimal vlFaturamento { get; set; }

        [ColumnAttributes("flTeveFaturamento", typeof(Boolean))]
        public Boolean flTeveFaturamento { get; set; }

        [ColumnAttributes("vlFaturamentoAcumulado", typeof(Decimal))]
        public decimal vlFaturamentoAcumulado { get; set; }

        //AlocacaoCaso
        [ColumnAttributes("cdAlocacaoCasoPorArea", typeof(Int32))]
        public int cdAlocacaoCasoPorArea { get; set; }

        //Area
        [ColumnAttributes("cdArea", typeof(Int32))]
        public int cdArea { get; set; }

        [ColumnAttributes("dsNomeArea", typeof(String))]
        public String dsNomeArea { get; set; }

        // Alocacao
        [ColumnAttributes("vlPctAlocacaoFixa", typeof(Decimal))]
        public decimal vlPctAlocacaoFixa { get; set; }

        [ColumnAttributes("vlPctAlocacaoLctoPadrao", typeof(Decimal))]
        public decimal vlPctAlocacaoLctoPadrao { get; set; }

        [ColumnAttributes("vlPctAlocacaoLctoFaturado", typeof(Decimal))]
        public decimal vlPctAlocacaoLctoFaturado { get; set; }

        [ColumnAttributes("vlPctAlocacaoFixaFuncPadrao", typeof(Decimal))]
        public decimal vlPctAlocacaoFixaFuncPadrao { get; set; }

        [ColumnAttributes("vlPctAlocacaoFixaFuncFaturada", typeof(Decimal))]
        public decimal vlPctAlocacaoFixaFuncFaturada { get; set; }

        [ColumnAttributes("vlPctAlocacaoMes", typeof(Decimal))]
        public decimal vlPctAlocacaoMes { get; set; }

        [ColumnAttributes("vlPctAlocacaoAcumulada", typeof(Decimal))]
        public decimal vlPctAlocacaoAcumulada { get; set; }

        [ColumnAttributes("vlPctAlocacaoAjuste", typeof(Decimal))]
        public decimal vlPctAlocacaoAjuste { get; set; }

        [ColumnAttributes("vlFaturamentoMes", typeof(decimal))]
        public decimal vlFaturamentoMes { get; set; }

        [ColumnAttributes("vlFaturamentoAcumulada", typeof(decimal))]
        public decimal vlFaturamentoAcumulada { get; set; }

        [ColumnAttributes("vlFaturamentoAjuste", typeof(decimal))]
        public decimal vlFaturamentoAjuste { get; set; }

        /// <summary>
        /// Built on read from nrFormaAlocacao, so the data layer must not try to fill it from a
        /// column.
        /// </summary>
        [NoAutoDataLayerFill]
        public String nrFormaAlocacaoText
        {
            get
            {
                // Translates the enum member name into display text through BindListObject.
                return BindListObject.Translate(typeof(eAlocacaoReceitasCustos), this.nrFormaAlocacao.ToString());
            }
        }


        /// <summary>
        /// Display text for nrFormaLocal. It is read only and never filled from the database.
        /// </summary>
        [NoAutoDataLayerFill]
        public String nrFormaLocalText
        {
            get
            {
                return BindListObject.Translate(typeof(eGERFormaAlocacaoLocal), this.nrFormaLocal.ToString());
            }
        }

        /// <summary>
        /// Display text for nrSituacao. It is read only and never filled from the database.
        /// </summary>
        [NoAutoDataLayerFill]
        public String nrSituacaoText
        {
            get
            {
                return BindListObject.Translate(typeof(SituacaoDoProcesso), this.nrSituacao.ToString());
            }
        }

    }


    //Inicio regra de cobranca

    [Serializable()]
    [DefaultTableName("VBIRegras")]
    public class MVBIRegras : IMessage
    {

        /// <summary>
        /// Row of the VBIRegras view. It mixes fields from several kinds of billing rule, so fields
        /// of the other kinds stay at their defaults.
        /// </summary>
        public int cdRegraCobranca { get; set; }
        public TipoDeRegraDeCobranca nrTipo { get; set; }
        public TORMETO.LawOffice.Messages.Modulo.FIN.eFINStatusRegraCobranca nrStatus { get; set; }
        public Decimal vlLimite { get; set; }
        public Moeda cdMoedaLimite { get; set; }
        public Decimal vlLimiteCredito { get; set; }
        public Moeda cdMoedaLimiteCredito { get; set; }
        /// <summary>
        /// Start date of the rule, read with dtFinalRegra as the rule's period.
        /// </summary>
        public DateTime dtInicioRegra { get; set; }
        public DateTime dtFinalRegra { get; set; }
        public int cdContrato { get; set; }
        public int nrContrato { get; set; }
        public ContratoSituacao cdSituacaoContrato { get; set; }

        public int cdCliente { get; set; }
        public int nrCliente { get; set; }
        public String dsCliente { get; set; }
        /// <summary>
        /// Codigo da propriedade de vinculo
        /// </summary>
        public int cdRegraCobrancaHoraTrabalhada { get; set; }
        /// <summary>
        /// Codigo da propriedade do limite das horas trabalhas
        /// </summary>
        public int cdRegraCobrancaHoraTrabalhadaLimites { get; set; }
        /// <summary>
        /// Codigo da tabela de preco usada pela regra de negocio Horas Trabalhadas
        /// </summary>
        public int cdTabelaPreco { get; set; }
        /// <summary>
        /// Descricao da tabela de preco
        /// </summary>
        public String dsTabelaPreco { get; set; }
        /// <summary>
        /// Valor minimo da regra de negocio Horas Trabalhadas
        /// </summary>
        public Decimal vlValorMinimo { get; set; }
        /// <summary>
        /// Valor maximo da regra de negocio Horas trabalhadas.
        /// </summary>
        public Decimal vlValorMaximo { get; set; }
        /// <summary>
        /// Moeda do valor limite na regra de negocio Horas Trabalhadas
        /// </summary>
        public Moeda cdMoedaHoraLimite { get; set; }

        /// <summary>
        /// Valor do inicio da tabela progressiva no regra de negocio de Horas Trabalhadas.
        /// </summary>
        public int nrInicioTabelaProgressiva { get; set; }

        /// <summary>
        /// Valor final da Tabela Progressiva no regra de negocio de Horas Trabalhadas.
        /// </summary>
        public int nrFimTabelaProgressiva { get; set; }

        /// <summary>
        /// Valor progressivo em percentual no regra de negocio de Horas Trabalhadas.
        /// </summary>
        public Decimal vlPercentualProgressiva { get; set; }

        /// <summary>
        /// Tabela proressiva no regra de negocio de Horas Trabalhadas.
        /// </summary>
        public int cdTabelaPrecoProgressiva { get; set; }

        /// <summary>
        /// Descrição da tabela progressiva no regra de negocio de Horas Trabalhadas.
        /// </summary>
        public String dsTabelaPrecoProgressiva { get; set; }

        /// <summary>
        /// Valor fixo da tabela progressiva no regra de negocio de Horas Trabalhadas.
        /// </summary>
        public Decimal vlFixoProgressiva { get; set; }

        /// <summary>
        /// Valor fixo e recorrente.
        /// </summary>
        public Decimal vlFixosERecorrentes { get; set; }

        /// <summary>
        /// Moeda do valor fixo e recorrente.
        /// </summary>
        public Moeda cdMoedaFixosERecorrentes { get; set; }

        /// <summary>
        /// Descricao da regra de negocio de Fixos e Recorrentes
        /// </summary>
        public String dsDescricao { get; set; }

        /// <summary>
        /// Identifica se o trabalho eh repetitivo.
        /// </summary>
        public TORMETO.LawOffice.Messages.Modulo.FIN.eFINTipoRegraRecorrente nrTipoRegraRecorrencia { get; set; }

        /// <summary>
        /// Intervalo entre as repetições.
        /// </summary>
        public int nrIntervaloRecorrencia { get; set; }

        /// <summary>
        /// A partir do valor fixo até a fração da causa
        /// </summary>
        public decimal vlPercentualFracaoCausa { get; set; }

        //Regra de Negócio Evento de Cobrança
        public decimal vlEvento { get; set; }
        public TipoEventoDeCobranca nrTipoEvento { get; set; }
        public String dsEvento { get; set; }
        /// <summary>
        /// Bounds of the process-count band used with the fixed and per-process values below.
        /// </summary>
        public int nrIntervaloInicialQTDProcessos { get; set; }
        public int nrIntervaloFinalQTDProcessos { get; set; }
        public decimal vlFixoQTDProcessos { get; set; }
        public decimal vlPorProcessoQTDProcessos { get; set; }
        public Moeda cdMoedaQTDProcessos { get; set; }

        /// <summary>
        /// Nova tabela para qual "Os novos casos" será usado...
        /// </summary>
        public int nrRegraNovosCasos { get; set; }


        /// <summary>
        ///  Campo que identifica se eh a visão ramificada ou observado pelo fato da FIN só ter a variável do tipo nullable para Int32
        /// </summary>
        public int cdRegraCobrancaHoraTrabalhadaVariavel { get; set; }

        //Contrato do Caso para as regras de negócio
        public int cdContratoDeCaso { get; set; }
        /// <summary>
        /// Client and contract reached through the case. The properties ending in Efetivo fall back
        /// to these when the rule's own fields are empty.
        /// </summary>
        public int nrContratoDeCaso { get; set; }
        public ContratoSituacao cdSituacaoContratoDeCaso { get; set; }
        public int cdClienteDeCaso { get; set; }
        public int nrClienteDeCaso { get; set; }
        public String dsClienteDeCaso { get; set; }

        /// <summary>
        /// Número que ordena a visão vertical da tela de Regra de cobrança
        /// </summary>
        public int nrSequencia { get; set; }
        /// <summary>
        /// Texto que indica o título que vai aparecer na visão vertical na tela de Regra de cobrança
        /// </summary>
        public String dsTitulo { get; set; }

        /// <summary>
        /// A moeda do valor fixo da tabela progressiva.
        /// </summary>
        public Moeda cdMoedaTabelaProgressiva { get; set; }

        #region Auxiliares

        /// <summary>
        /// Uses the rule's own client when its code is above zero. Zero, negative and MinValue all
        /// fall back to the client of the case.
        /// </summary>
        [NoAutoDataLayerFill()]
        public int cdClienteEfetivo
        {
            get
            {
                if (cdCliente > 0)
                {
                    return cdCliente;
                }
                else
                {
                    return cdClienteDeCaso;
                }
            }
        }

        /// <summary>
        /// The same fallback for the client number: anything not above zero takes the case's value.
        /// </summary>
        [NoAutoDataLayerFill()]
        public int nrClienteEfetivo
        {
            get
            {
                if (nrCliente > 0)
                {
                    return nrCliente;
                }
                else
                {
                    return nrClienteDeCaso;
                }
            }
        }

        /// <summary>
        /// A null or empty name falls back to the name of the case's client. A name made only of
        /// spaces is kept.
        /// </summary>
        [NoAutoDataLayerFill()]
        public String dsClienteEfetivo
        {
            get
            {
                if (!String.IsNullOrEmpty(dsCliente))
                {
                    return dsCliente;
                }
                else
                {
                    return dsClienteDeCaso;
                }
            }
        }

        /// <summary>
        /// The rule's contract code is used when above zero, otherwise the contract of the case.
        /// </summary>
        [NoAutoDataLayerFill()]
        public int cdContratoEfetivo
        {
            get
            {
                if (cdContrato > 0)
                {
                    return cdContrato;
                }
                else
                {
                    return cdContratoDeCaso;
                }
            }
        }

        /// <summary>
        /// The contract number is used when above zero, otherwise the number of the case's
        /// contract.
        /// </summary>
        [NoAutoDataLayerFill()]
        public int nrContratoEfetivo
        {
            get
            {
                if (nrContrato > 0)
                {
                    return nrContrato;
                }
                else
                {
                    return nrContratoDeCaso;
                }
            }
        }

        /// <summary>
        /// Here None, not zero, marks the rule's own situation as absent.
        /// </summary>
        [NoAutoDataLayerFill()]
        public ContratoSituacao cdSituacaoContratoEfetivo
        {
            get
            {
                if (cdSituacaoContrato != ContratoSituacao.None)
                {
                    return cdSituacaoContrato;
                }
                else
                {
                    return cdSituacaoContratoDeCaso;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Saved cube view. XmlInclude lets a field typed as this class carry a MADMCuboVisaoTodo in
    /// XML.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TADMCuboVisao")]
    [System.Xml.Serialization.XmlInclude(typeof(MADMCuboVisaoTodo))]
    public class MADMCuboVisao : IMessage
    {
        /// <summary>
        /// The identity value comes from the database. It stays at int.MinValue until the row is
        /// inserted.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdCuboVisao { get { return _cdCuboVisao; } set { _cdCuboVisao = value; } }
        public int cdCubo { get { return _cdCubo; } set { _cdCubo = value; } }
        public string dsNomeVisao { get { return _dsNomeVisao; } set { _dsNomeVisao = value; } }
        public string dsTextoVisao { get { return _dsTextoVisao; } set { _dsTextoVisao = value; } }
        /// <summary>
        /// Serialized layout of the view, kept as text beside its schema.
        /// </summary>
        public string dsXMLVisao { get { return _dsXMLVisao; } set { _dsXMLVisao = value; } }
        public string dsSchemaVisao { get { return _dsSchemaVisao; } set { _dsSchemaVisao = value; } }
        /// <summary>
        /// Employee who owns the view. Other employees are listed in TADMCuboVisaoFuncionario.
        /// </summary>
        public int cdFuncionario { get { return _cdFuncionario; } set { _cdFuncionario = value; } }
        public DateTime dtCriacao { get { return _dtCriacao; } set { _dtCriacao = value; } }

        /// <summary>
        /// Not a column. It is set by code only.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsProcedure { get { return _dsProcedure; } set { _dsProcedure = value; } }

        /// <summary>
        /// DESOBRIGAR QUANDO TEM TRIGGER
        /// </summary>
        [NoAutoDataLayerFill()]
        public int inPersonalizado { get { return _inPersonalizado; } set { _inPersonalizado = value; } }

        /// <summary>
        /// int.MinValue marks a code that has not been set.
        /// </summary>
        private int _cdCuboVisao = int.MinValue, _cdCubo = int.MinValue, _cdFuncionario = int.MinValue;
        private string _dsNomeVisao, _dsTextoVisao, _dsXMLVisao, _dsSchemaVisao, _dsProcedure;
        /// <summary>
        /// MinValue marks a creation date that has not been set.
        /// </summary>
        private DateTime _dtCriacao = DateTime.MinValue;
        /// <summary>
        /// MinValue marks this flag as not set.
        /// </summary>
        private int _inPersonalizado = int.MinValue;
    }

    /// <summary>
    /// Classe que inclui os vinculados
    /// </summary>
    [Serializable()]
    [DefaultTableName("TADMCuboVisao")]
    [Join(typeof(MADMCuboVisaoFuncionario), "cdCuboVisao", JoinType.Left, typeof(MADMCuboVisao), "cdCuboVisao")]

    public class MADMCuboVisaoTodo : MADMCuboVisao
    {
        /// <summary>
        /// Visões
        /// </summary>
        public MADMCuboVisaoFuncionario[] visaoFuncionario { get; set; }
    }

    /// <summary>
    /// Classe que armazena as visões como XML
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(MADMCuboVisaoTodo))]
    public class MADMCuboVisaoPorProcedure : IMessage
    {
        /// <summary>
        /// The XML comes from the dsXML column and is exposed under the property name XML.
        /// </summary>
        [ColumnAttributes("dsXML", typeof(String))]
        public string XML { get; set; }
    }

    /// <summary>
    /// Classe para armazenar o código do funcionario a ser usada por uma visão  
    /// </summary>
    [Serializable()]
    [DefaultTableName("TADMCuboVisaoFuncionario")]

    public class MADMCuboVisaoFuncionario : IMessage
    {
        /// <summary>
        /// The identity value comes from the database. It stays at int.MinValue until the row is
        /// inserted.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdCuboVisaoFuncionario { get { return _cdCuboVisaoFuncionario; } set { _cdCuboVisaoFuncionario = value; } }
        /// <summary>
        /// Link back to MADMCuboVisao.cdCuboVisao. The left join in MADMCuboVisaoTodo matches on
        /// this column.
        /// </summary>
        public int cdCuboVisao { get { return _cdCuboVisao; } set { _cdCuboVisao = value; } }
        public int cdFuncionario { get { return _cdFuncionario; } set { _cdFuncionario = value; } }
        /// <summary>
        /// int.MinValue marks a code that has not been set.
        /// </summary>
        private int _cdCuboVisaoFuncionario = int.MinValue, _cdCuboVisao = int.MinValue, _cdFuncionario = int.MinValue;

    }

    //FINAL - Regra de cobrança
}
