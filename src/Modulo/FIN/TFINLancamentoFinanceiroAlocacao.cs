/*
 * Describes one allocation of a financial entry: the percentage and amount that go to a category,
 * cost centre and process, the series it belongs to, and the paid share. Class attributes declare
 * left joins from cdProcesso to MProcesso and from cdCentroDeCusto to
 * MGERCentroCusto.cdCentroCusto. The DataReference properties name the joined columns they read:
 * the cost centre name, the process title, the external number and the sequence. The Categoria
 * subclass adds an inner join on cdCategoriaLancamento to bring in the category name. XmlInclude
 * lets XmlSerializer accept that subclass wherever the base type is declared.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;
using TORMETO.LawOffice.Messages.Modulo.GER;



namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    /// <summary>Define a estrutura dos parâmetros utilizados pela tabela TFINLancamentoFinanceiroAlocacao.</summary>
    [Serializable]
    [DefaultTableName("TFINLancamentoFinanceiroAlocacao")]
    [Join(typeof(MFINLancamentoFinanceiroAlocacao), "cdProcesso", JoinType.Left,
        typeof(MProcesso), "cdProcesso")]
    [Join(typeof(MFINLancamentoFinanceiroAlocacao), "cdCentroDeCusto", JoinType.Left,
        typeof(MGERCentroCusto), "cdCentroCusto")]
    [XmlInclude(typeof(MFINLancamentoFinanceiroAlocacaoCategoria))]
    public class MFINLancamentoFinanceiroAlocacao : IMessage, ICloneable
    {
        #region "Variaveis de Propriedades"		
        /// <summary>
        /// Every numeric field starts at its type's MinValue rather than zero, and the modality
        /// starts at None.
        /// </summary>
        private int _cdLancamentoFinanceiroAlocacao= Int32.MinValue;
        private int _cdLancamentoFinanceiro= Int32.MinValue;
        private int _cdCategoriaLancamento= Int32.MinValue;
        /// <summary>
        /// Named cdCentroDeCusto here but joined to cdCentroCusto on MGERCentroCusto. Renaming the
        /// property on either side also requires changing the Join attribute above the class.
        /// </summary>
        private int _cdCentroDeCusto= Int32.MinValue;
        private int _cdProcesso= Int32.MinValue;
        private decimal _vlPercentual= decimal.MinValue;
        private decimal _vlAlocacao= decimal.MinValue;
        private int _nrSerie = Int32.MinValue;
        private decimal _vlAlocacaoPago= decimal.MinValue;
        private int _nrSequencia = Int32.MinValue;
        private ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;
        #endregion
		
        #region "Propriedades"
        /// <summary>Código da alocação</summary>
        [PrimaryKey()]
        [Identity()]
        public int cdLancamentoFinanceiroAlocacao 
		{
			get
			{
				return _cdLancamentoFinanceiroAlocacao;
			}
			set
			{
				_cdLancamentoFinanceiroAlocacao = value;
			}
		}
        /// <summary>Código do lançamento financeiro</summary>
        public int cdLancamentoFinanceiro 
		{
			get
			{
				return _cdLancamentoFinanceiro;
			}
			set
			{
				_cdLancamentoFinanceiro = value;
			}
		}
        /// <summary>Código da categoria de lançamento</summary>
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
        /// <summary>Código do Centro de Custo</summary>
        public int cdCentroDeCusto 
		{
			get
			{
				return _cdCentroDeCusto;
			}
			set
			{
				_cdCentroDeCusto = value;
			}
		}
        /// <summary>Código do processo</summary>
        public int cdProcesso 
		{
			get
			{
				return _cdProcesso;
			}
			set
			{
				_cdProcesso = value;
			}
		}
        /// <summary>Percentual de alocação de um determinado rateio.</summary>
        public decimal vlPercentual 
		{
			get
			{
				return _vlPercentual;
			}
			set
			{
				_vlPercentual = value;
			}
		}
        /// <summary>Valor da alocação</summary>
        public decimal vlAlocacao 
		{
			get
			{
				return _vlAlocacao;
			}
			set
			{
				_vlAlocacao = value;
			}
		}
        /// <summary>Número da série</summary>
        public int nrSerie 
		{
			get
			{
				return _nrSerie;
			}
			set
			{
				_nrSerie = value;
			}
		}
        /// <summary>Valor da alocação caso o lançamento tenha sido pago</summary>
        public decimal vlAlocacaoPago 
		{
			get
			{
				return _vlAlocacaoPago;
			}
			set
			{
				_vlAlocacaoPago = value;
			}
		}
        /// <summary>Nome do Centro de Custo</summary>
        [DataReference(typeof(MGERCentroCusto), "dsCentroCusto")]
        public string dsCentroDeCustoRotulo { get; set; }
        
        /// <summary>Planilha de competÃªncia do centro de custo</summary>
        [NoAutoDataLayerFill]
        public int nrCentroDeCustoCompetencia { get; set; }

        /// <summary>Título do processo</summary>
        [DataReference(typeof(MProcesso), "dsTitulo")]
        public string dsProcessoTitulo { get; set; }

        /// <summary>Campo dsNumeroexterno do processo</summary>
        [DataReference(typeof(MProcesso), "dsNumeroExterno")]
        public string dsProcessoNumeroExterno { get; set; }

        /// <summary>Numero do processo comercialmente formatado</summary>
        [DataReference(typeof(MProcesso), "nrSequencia")]
        public int nrSequencia 
        {
            // Although it is backed by a plain field, this value is declared as read from
            // MProcesso.nrSequencia through the process join, not from the allocation table.
            get
            {
                return _nrSequencia;
            }
            set
            {
                _nrSequencia = value;
            }
        }
        [NoAutoDataLayerFill()]
        public ModalidadeDeLancamentoFinanceiro nrModalidade
        {
            get
            {
                return _nrModalidade;
            }
            set
            {
                _nrModalidade = value;
            }
        }
        #endregion

        /// <summary>
        /// Typed shallow copy. Every field is a value type, an enum or a string, so editing the
        /// copy's properties leaves the original unchanged. MemberwiseClone keeps the runtime type,
        /// so cloning a MFINLancamentoFinanceiroAlocacaoCategoria returns that subclass with its
        /// category name.
        /// </summary>
        public MFINLancamentoFinanceiroAlocacao Clone()
        {
            return MemberwiseClone() as MFINLancamentoFinanceiroAlocacao;
        }

        #region ICloneable Members

        /// <summary>
        /// Makes the same copy as Clone() and returns it as object, for callers holding an
        /// ICloneable reference.
        /// </summary>
        object ICloneable.Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
    
    /// <summary>Define a estrutura dos parâmetros utilizados pela tabela TFINLancamentoFinanceiroAlocacao.</summary>
    [Serializable]
    [Join(typeof(MFINLancamentoFinanceiroAlocacao),
            "cdCategoriaLancamento",
            JoinType.Inner,
            typeof(MMONCategoriaLancamentoSimples), "cdCategoriaLancamento")]
    public class MFINLancamentoFinanceiroAlocacaoCategoria : MFINLancamentoFinanceiroAlocacao
    {
        #region "Propriedades"
        /// <summary>Nome da Categoria de Lançamento</summary>
        [DataReference(typeof(MMONCategoriaLancamentoSimples), "dsNome")]
        public string dsCategoriaLancamento { get; set; }
        #endregion
    }

}
