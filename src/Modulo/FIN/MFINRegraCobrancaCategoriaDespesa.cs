using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using System.Xml.Serialization;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    /// <summary>
    /// Define a estrutura dos parâmetros utilizados pela table TFINRegraCobrancaCategoria
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(MFINRegraCobrancaCategoriaDespesa))]
    public class MFINRegraCobrancaCategoriaDespesaSimples : MFINRegraCobrancaBase
    {

        /// <summary>
        /// Category ids picked in the interface, carried with the rule but not stored in this
        /// table.
        /// </summary>
        [NoAutoDataLayerFill()]
        public int[] IdsCategoriasSelecionadas { get; set; }

        /// <summary>
        /// Not stored; set by the caller, not loaded from the table.
        /// </summary>
        [NoAutoDataLayerFill()]
        public bool ConsideraTodasCategoriasLivres { get; set; }        
    }


    /// <summary>
    /// Define a estrutura dos parâmetros utilizados pela table TFINRegraCobrancaCategoria
    /// </summary>
    [Serializable()]
    public class MFINRegraCobrancaCategoriaDespesa : MFINRegraCobrancaCategoriaDespesaSimples
    {
        #region Atributos

        /// <summary>
        /// None marks the currency as not chosen.
        /// </summary>
        private Moeda _nrMoeda = Moeda.None;

        #endregion

        #region Propriedades
        /// <summary>Lista de categorias de despesa</summary>
        [NoAutoDataLayerFill()]
        public MFINRegraCobrancaCategoriaDespesaBase[] Categorias { get; set; }

        /// <summary>Valor Base para cálculo da cobrança em determinada moeda de acordo com o tipo da regra de negócio
        /// de qualquer forma a base pode ser multiplicada por K1 caso seja necessario que a base seja modificada</summary>
        [NoAutoDataLayerFill()]
        public decimal vlRegra { get; set; }

        /// <summary>Moeda do valor da regra de cobrança</summary>
        [NoAutoDataLayerFill()]
        public Moeda cdMoeda
        {
            get
            {
                return _nrMoeda;
            }
            set
            {
                _nrMoeda = value;
            }
        }

        /// <summary>Todas as categorias que estao sendo usadas por outra regra</summary>
        [NoAutoDataLayerFill()]
        public int[] IdsCategoriasUsadasOutraRegra { get; set; }

        #endregion
    }


    /// <summary>
    /// Define a estrutura dos parâmetros utilizados pela table TFINRegraCobrancaCategoria
    /// </summary>
    [Serializable()]
    public class MFINRegraCobrancaCategoriaDespesaCompleto : MFINRegraCobrancaCategoriaDespesaBase, IFINMRegraCobranca
    {
        #region Atributos
        /// <summary>
        /// Rule-level fields added to the category row; apart from nrDestinoHoras they are all
        /// NoAutoDataLayerFill, so they must be filled from the rule itself, not from this table.
        /// </summary>
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.None;
        /// <summary>
        /// MinValue marks the base value as unset, while the same property on
        /// MFINRegraCobrancaCategoriaDespesa is an auto-property starting at 0.
        /// </summary>
        private decimal _vlRegra = decimal.MinValue;
        private Moeda _nrMoeda = Moeda.None;
        private eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento _nrDestinoHoras = eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento.None;
        private eFINRegraCobrancaTipoLimite _nrTipoLimite = eFINRegraCobrancaTipoLimite.None;
        private Moeda _nrMoedaLimite = Moeda.None;
        private Moeda _nrMoedaLimiteCredito = Moeda.None;
        #endregion

        #region Propriedades
        /// <summary>
        /// Child category rows, loaded and saved separately from this record.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MFINRegraCobrancaCategoriaDespesaBase[] Categorias { get; set; }
        /// <summary>
        /// Valor Base para cálculo da cobrança em determinada moeda de acordo com o tipo da regra de negócio
        /// de qualquer forma a base pode ser multiplicada por K1 caso seja necessario que a base seja modificada
        /// </summary>
        [NoAutoDataLayerFill()]
        public decimal vlRegra
        {
            get
            {
                return _vlRegra;
            }
            set
            {
                _vlRegra = value;
            }
        }
        /// <summary>
        /// Moeda do valor da regra de cobrança
        /// </summary>
        [NoAutoDataLayerFill()]
        public Moeda cdMoeda
        {
            get
            {
                return _nrMoeda;
            }
            set
            {
                _nrMoeda = value;
            }
        }

        /// <summary>
        /// Categories already bound to another rule; filled by the caller, not loaded from this
        /// table.
        /// </summary>
        [NoAutoDataLayerFill()]
        public int[] IdsCategoriasUsadasOutraRegra { get; set; }

        /// <summary>
        /// Not stored here; set by the caller.
        /// </summary>
        [NoAutoDataLayerFill()]
        public bool inUtilizaRegraCliente { get; set; }


        /// <summary>
        /// DefaultValue only informs designers and serializers; the field itself is set to None
        /// above.
        /// </summary>
        [NoAutoDataLayerFill()]
        [System.ComponentModel.DefaultValue(TipoDeRegraDeCobranca.None)]
        public TipoDeRegraDeCobranca nrTipo
        {
            get
            {
                return _nrTipo;
            }
            set
            {
                _nrTipo = value;
            }
        }

        /// <summary>
        /// The status and dates below are plain auto-properties with no unset marker, so the dates
        /// start at DateTime.MinValue and the limits at 0.
        /// </summary>
        [NoAutoDataLayerFill()]
        public eFINStatusRegraCobranca nrStatus { get; set; }

        [NoAutoDataLayerFill()]
        public DateTime dtInicioRegra { get; set; }

        [NoAutoDataLayerFill()]
        public DateTime dtFinalRegra { get; set; }

        [NoAutoDataLayerFill()]
        public string dsDescricao { get; set; }

        [NoAutoDataLayerFill()]
        public decimal vlLimite { get; set; }

        [NoAutoDataLayerFill()]
        public decimal vlLimiteCredito { get; set; }

        [NoAutoDataLayerFill()]
        public eFINRegraCobrancaTipoLimite nrTipoLimite
        {
            get
            {
                return _nrTipoLimite;
            }
            set
            {
                _nrTipoLimite = value;
            }
        }

        [NoAutoDataLayerFill()]
        public Moeda nrMoedaLimite
        {
            get
            {
                return _nrMoedaLimite;
            }
            set
            {
                _nrMoedaLimite = value;
            }
        }

        [NoAutoDataLayerFill()]
        public Moeda nrMoedaLimiteCredito
        {
            get
            {
                return _nrMoedaLimiteCredito;
            }
            set
            {
                _nrMoedaLimiteCredito = value;
            }
        }

        /// <summary>
        /// The only rule-level field here without NoAutoDataLayerFill, so the data layer expects a
        /// column for it in the mapped table.
        /// </summary>
        public eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento nrDestinoHoras
        {
            get
            {
                return _nrDestinoHoras;
            }
            set
            {
                _nrDestinoHoras = value;
            }
        }

        #endregion
    }


    /// <summary>Define a estrutura dos parâmetros utilizados pela view VFINRegraCobrancaCategoriaDespesaUsadas</summary>
    [Serializable()]
    [DefaultTableName("VFINRegraCobrancaCategoriaDespesaUsadas")]
    public class MFINRegraCobrancaCategoriaDespesaUsadas : IMessage
    {
        #region "Variaveis de Propriedades"

        /// <summary>
        /// Row of the used-categories view; codes start at MinValue to mark them unset.
        /// </summary>
        private int _cdRegraCobranca = System.Int32.MinValue;
        private int _cdCategoriaLancamento = System.Int32.MinValue;
        private int _cdContrato = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;
        private TipoDeRegraDeCobranca _nrTipo = TipoDeRegraDeCobranca.None;
        private bool _inConsiderarTodasExistentes = false;
        #endregion

        #region "Propriedades"

        /// <summary>
        /// Código da regra de cobrança
        /// </summary>
        public int cdRegraCobranca
        {
            get
            {
                return _cdRegraCobranca;
            }
            set
            {
                _cdRegraCobranca = value;
            }
        }
        /// <summary>
        /// Código da categoria de cobrança
        /// </summary>
        public int cdCategoriaLancamento
        {
            get
            {
                return _cdCategoriaLancamento;
            }
            set
            {
                _cdCategoriaLancamento = value;
            }
        }

        /// <summary>
        /// Código do contrato associado
        /// </summary>
        public int cdContrato
        {
            get
            {
                return _cdContrato;
            }
            set
            {
                _cdContrato = value;
            }
        }

        /// <summary>
        /// Código do processo associado à regra de cobrança
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdProcesso
        {
            // The view provides no processo column to the data layer, so this stays MinValue
            // unless the caller sets it.
            get
            {
                return _cdProcesso;
            }
            set
            {
                _cdProcesso = value;
            }
        }


        /// <summary>
        /// Tipo da regra de cobrança.
        /// </summary>
        public TipoDeRegraDeCobranca nrTipo
        {
            get
            {
                return _nrTipo;
            }
            set
            {
                _nrTipo = value;
            }
        }

        /// <summary>Todas as categorias utilizáveis para cobrança (ou uma única escolhida pelo usuário)</summary>
        public bool inConsiderarTodasExistentes
        {
            get
            {
                return _inConsiderarTodasExistentes;
            }
            set
            {
                _inConsiderarTodasExistentes = value;
            }
        }
        #endregion
    }

}
