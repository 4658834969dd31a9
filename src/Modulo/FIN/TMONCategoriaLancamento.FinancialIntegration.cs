using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    /// <summary>
    /// This message maps onto the same TMONCategoriaLancamento table under another class name,
    /// adding the SAP account and accounting-history columns used for the export.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TMONCategoriaLancamento")]
    public class MFINCategoriasIntegracaoSAP : IMessage
    {
        #region "Variaveis de Propriedades"

        /// <summary>
        /// Int32.MinValue marks each numeric field as unset; the parent code keeps MinValue for a
        /// category with no parent loaded.
        /// </summary>
        private int _cdCategoriaLancamento= System.Int32.MinValue;
        private int _cdCategoriaLancamentoPai= System.Int32.MinValue;
        private string _dsNome;
        private TipoCategoriaLancamento _nrTipoCategoriaLancamento = TipoCategoriaLancamento.None;
        private string _dsObservacao;
        private int _cdEscritorio= System.Int32.MinValue;
        /// <summary>
        /// The cd account fields are keys to account records, and the nr fields below are account
        /// numbers; both start unset at MinValue.
        /// </summary>
        private int _cdContaCredito = System.Int32.MinValue;
        private int _cdContaDebito = System.Int32.MinValue;
        private int _nrContaCredito = System.Int32.MinValue;
        private int _nrContaDebito = System.Int32.MinValue;
        /// <summary>
        /// Kept as a plain int rather than an enum, so its values are not checked here.
        /// </summary>
        private int _nrTipoDeCategoriaPadrao = System.Int32.MinValue;
        private SituacaoDaCategoria _nrSituacao = SituacaoDaCategoria.None;
        private bool _inKmRodado;
        /// <summary>
        /// Stored with a size of 10 per its remarks, so longer values may not fit the column.
        /// </summary>
        private string _cdContaSAP;
        /// <summary>
        /// Stored with a size of 100 per its remarks.
        /// </summary>
        private string _dsHistoricoContabil;

        #endregion

        #region "Propriedades"

        /// <summary>Código numérico identificador da categoria de lançamento</summary>
        [PrimaryKey()]
        [Identity()]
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
        /// <summary>Código do pai dessa categoria</summary>
        public int cdCategoriaLancamentoPai
        {
            get
            {
                return _cdCategoriaLancamentoPai;
            }
            set
            {
                _cdCategoriaLancamentoPai = value;
            }
        }
        /// <summary>Nome da categoria de lançamento</summary>
        public string dsNome
        {
            get
            {
                return _dsNome;
            }
            set
            {
                _dsNome = value;
            }
        }
        /// <summary>Indica se a categoria de lançamento será de débito ou crédito</summary>
        public TipoCategoriaLancamento nrTipoCategoriaLancamento
        {
            get
            {
                return _nrTipoCategoriaLancamento;
            }
            set
            {
                _nrTipoCategoriaLancamento = value;
            }
        }
        /// <summary>Observação/Descrição da categoria de lançamento</summary>
        public string dsObservacao
        {
            get
            {
                return _dsObservacao;
            }
            set
            {
                _dsObservacao = value;
            }
        }
        /// <summary>Código do escritório para a qual esta categoria pertence</summary>
        public int cdEscritorio
        {
            get
            {
                return _cdEscritorio;
            }
            set
            {
                _cdEscritorio = value;
            }
        }
        /// <summary>Chave da conta de crédito relacionada com esta categoria</summary>
        /// <remarks>datatype = int</remarks>
        public int cdContaCredito
        {
            get
            {
                return _cdContaCredito;
            }
            set
            {
                _cdContaCredito = value;
            }
        }
        /// <summary>Chave da conta de débito relacionada com esta categoria</summary>
        /// <remarks>datatype = int</remarks>
        public int cdContaDebito
        {
            get
            {
                return _cdContaDebito;
            }
            set
            {
                _cdContaDebito = value;
            }
        }
        /// <summary>Número da conta de crédito relacionada com esta categoria</summary>
        /// <remarks>datatype = int,notnull = 1</remarks>
        public int nrContaCredito
        {
            get
            {
                return _nrContaCredito;
            }
            set
            {
                _nrContaCredito = value;
            }
        }
        /// <summary>Número da conta de débito relacionada com esta categoria</summary>
        /// <remarks>datatype = int,notnull = 1</remarks>
        public int nrContaDebito
        {
            get
            {
                return _nrContaDebito;
            }
            set
            {
                _nrContaDebito = value;
            }
        }
        /// <summary>
        /// Define se a categoria atual é padrão para o sistema.
        /// </summary>
        public int nrTipoDeCategoriaPadrao
        {
            get
            {
                return _nrTipoDeCategoriaPadrao;
            }
            set
            {
                _nrTipoDeCategoriaPadrao = value;
            }
        }
        /// <summary>
        ///Status da Categoria
        /// </summary>
        public SituacaoDaCategoria nrSituacao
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

        /// <summary>Se a categoria permite apenas quilômetros como valor de lançamentos</summary>
        public bool inKmRodado
        {
            get
            {
                return _inKmRodado;
            }
            set
            {
                _inKmRodado = value;
            }
        }

        /// <summary>Conta do SAP</summary>
        /// <remarks>datasize = 10; table = TMONCategoriaLancamento</remarks>
        public string cdContaSAP
        {
            get
            {
                return _cdContaSAP;
            }
            set
            {
                _cdContaSAP = value;
            }
        }

        /// <summary>Historico Contabil</summary>
        /// <remarks>datasize = 100; table = TMONCategoriaLancamento</remarks>
        public string dsHistoricoContabil
        {
            get
            {
                return _dsHistoricoContabil;
            }
            set
            {
                _dsHistoricoContabil = value;
            }
        }

        #endregion
    }
}
