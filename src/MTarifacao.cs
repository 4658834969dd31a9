/*
 * Holds one row of the TTarifacao table as a serializable message and adds read-only properties
 * computed from that row. Each stored field starts at a marker value (int.MinValue,
 * DateTime.MinValue, decimal.MinValue, null or an enum's None), and the computed properties test
 * those markers to tell an unset value from a real one. The debit and origin allocation each come
 * in an original and a revised pair, and the "Vigente" properties choose between the two.
 * MTarifacaoSimples extends the row with three inner joins and takes the employee name, allocation
 * key and charger-type description from the joined tables.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    #region MTarifacao

    [DefaultTableName("TTarifacao")]
    [Serializable]
    public class MTarifacao : IMessage
    {
        #region Fields
        /// <summary>
        /// int.MinValue marks an int field as unset. nrDebitoVigente and dsOrigemTarifacao read
        /// these markers, so a real value of int.MinValue cannot be told apart from "not set".
        /// </summary>
        private int _cdTarifacao                      = int.MinValue;
        private int _cdTarifacaoImportacao            = int.MinValue;
        private DateTime _dtTarifacao                 = DateTime.MinValue;
        private DateTime _hrTarifacao                 = DateTime.MinValue;
        private int _cdFuncionario                    = int.MinValue;
        private int _cdTipoTarifador                  = int.MinValue;
        private int _nrOrigemTelefoniaCopia           = int.MinValue;
        private string _dsOrigemImpressao             = null;
        private decimal _vlTarifacao                  = decimal.MinValue;
        private string _dsConsumo                     = null;
        private string _dsDestino                     = null;
        private string _dsConteudo                    = null;
        private int _nrDebitoOriginal                 = int.MinValue;
        /// <summary>
        /// Both statuses start at None. The matching Text properties translate whatever member is
        /// current, including None.
        /// </summary>
        private StatusImportacaoTarifacao _flStatusImportacao = StatusImportacaoTarifacao.None;
        private SituacaoRevisaoTarifacao _flStatusRevisao     = SituacaoRevisaoTarifacao.None;
        private int _nrDebitoRevisto                  = int.MinValue;
        private string _dsComentario                  = null;
        private int _flIntegradoDespesa               = int.MinValue;

        /// <summary>
        /// Original and revised values of the allocation key and origin are kept side by side. The
        /// Vigente properties below pick the revised value when it is set and otherwise leave it
        /// out or fall back.
        /// </summary>
        private int _nrChaveOriginal                 = int.MinValue;
        private AlocacaoDebitoOrigem _nrOrigemRevisto = AlocacaoDebitoOrigem.None;
        private AlocacaoDebitoOrigem _nrOrigemOriginal = AlocacaoDebitoOrigem.None;
        private int _nrChaveRevisto                  = int.MinValue;

        #endregion

        #region Properties

        /// <summary>
        /// This is the table key and an identity column. It stays int.MinValue until a stored row
        /// supplies it.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdTarifacao
        {
            get { return _cdTarifacao; }
            set { _cdTarifacao = value; }
        }

        public int cdTarifacaoImportacao
        {
            get { return _cdTarifacaoImportacao; }
            set { _cdTarifacaoImportacao = value; }
        }

        public DateTime dtTarifacao
        {
            get { return _dtTarifacao; }
            set { _dtTarifacao = value; }
        }

        public DateTime hrTarifacao
        {
            get { return _hrTarifacao; }
            set { _hrTarifacao = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public int nrOrigemTelefoniaCopia
        {
            get { return _nrOrigemTelefoniaCopia; }
            set { _nrOrigemTelefoniaCopia = value; }
        }

        public int cdTipoTarifador
        {
            get { return _cdTipoTarifador; }
            set { _cdTipoTarifador = value; }
        }

        public string dsOrigemImpressao
        {
            get { return _dsOrigemImpressao; }
            set { _dsOrigemImpressao = value; }
        }

        public decimal vlTarifacao
        {
            get { return _vlTarifacao; }
            set { _vlTarifacao = value; }
        }

        public string dsConsumo
        {
            get { return _dsConsumo; }
            set { _dsConsumo = value; }
        }
 
        public string dsDestino
        {
            get { return _dsDestino; }
            set { _dsDestino = value; }
        }
        
        public string dsConteudo
        {
            get { return _dsConteudo; }
            set { _dsConteudo = value; }
        }
 
        public int nrDebitoOriginal
        {
            get { return _nrDebitoOriginal; }
            set { _nrDebitoOriginal = value; }
        }
        
        public StatusImportacaoTarifacao flStatusImportacao
        {
            get { return _flStatusImportacao; }
            set { _flStatusImportacao = value; }
        }
        
        /// <summary>
        /// Computed on read with no backing field. It passes the enum type and the current member's
        /// name to BindListObject.Translate. The other Text properties in these files follow the
        /// same pattern.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public string flStatusImportacaoText
        {
            get 
            {
                return BindListObject.Translate(typeof(StatusImportacaoTarifacao), this._flStatusImportacao.ToString());
            }
        }
        
        public SituacaoRevisaoTarifacao flStatusRevisao
        {
            get { return _flStatusRevisao; }
            set { _flStatusRevisao = value; }
        }
        
        [NoAutoDataLayerFillAttribute()]
        public string flStatusRevisaoText
        {
            get
            {
                return BindListObject.Translate(typeof(SituacaoRevisaoTarifacao), this._flStatusRevisao.ToString());
            }
        }

        public int nrDebitoRevisto
        {
            get { return _nrDebitoRevisto; }
            set { _nrDebitoRevisto = value; }
        }

        public string dsComentario
        {
            get { return _dsComentario; }
            set { _dsComentario = value; }
        }

        public int flIntegradoDespesa
        {
            get { return _flIntegradoDespesa; }
            set { _flIntegradoDespesa = value; }
        }

        public int nrChaveOriginal
        {
            get { return _nrChaveOriginal; }
            set { _nrChaveOriginal = value; }
        }
        
        public AlocacaoDebitoOrigem nrOrigemRevisto
        {
            get { return _nrOrigemRevisto; }
            set { _nrOrigemRevisto = value; }
        }

        [NoAutoDataLayerFillAttribute()]
        public string nrOrigemRevistoText
        {
            get
            {
                return BindListObject.Translate(typeof(AlocacaoDebitoOrigem), this._nrOrigemRevisto.ToString());
            }
        }

        public AlocacaoDebitoOrigem nrOrigemOriginal
        {
            get { return _nrOrigemOriginal; }
            set { _nrOrigemOriginal = value; }
        }

        [NoAutoDataLayerFillAttribute()]
        public string nrOrigemOriginalText
        {
            get
            {
                return BindListObject.Translate(typeof(AlocacaoDebitoOrigem), this._nrOrigemOriginal.ToString());
            }
        }

        public int nrChaveRevisto
        {
            get { return _nrChaveRevisto; }
            set { _nrChaveRevisto = value; }
        }
        
        /// <summary>
        /// Gives nrDebitoRevisto only when both nrDebitoRevisto and nrChaveRevisto are set, and
        /// null otherwise. It never falls back to nrDebitoOriginal. For example, a revised debit of
        /// 57 with nrChaveRevisto still int.MinValue yields null.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public int? nrDebitoVigente
        {
            get
            {
                return nrDebitoRevisto != int.MinValue && nrChaveRevisto != int.MinValue ? nrDebitoRevisto : default(int?);
            }
        }

        /// <summary>
        /// Uses the revised origin unless it is None, and otherwise the original. If both are None
        /// the result is None. Unlike nrDebitoVigente, this property does fall back to the
        /// original.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public AlocacaoDebitoOrigem nrOrigemVigente
        {
            get
            {
                return nrOrigemRevisto != AlocacaoDebitoOrigem.None ? nrOrigemRevisto : nrOrigemOriginal;
            }
        }

        /// <summary>
        /// Auto-property with no field of its own. Nothing in this class sets it.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public string dsTituloDeDebito { get; set; }

        /// <summary>
        /// Charger type 2 takes its origin from the print text, and types 1 and 3 from the phone
        /// copy number. A null dsOrigemImpressao on type 2 returns null. An unset phone number prints as
        /// "-2147483648".
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public string dsOrigemTarifacao
        {
            get
            {
                // Any charger type other than 1, 2 or 3, including the unset int.MinValue, returns
                // a fixed Portuguese message instead of null.
                if (this._cdTipoTarifador == 2)
                {
                    return this.dsOrigemImpressao; 
                }
                else if (this._cdTipoTarifador == 1
                    || this._cdTipoTarifador == 3)
                {
                    return this.nrOrigemTelefoniaCopia.ToString();
                }
                else
                    return "Tipo tarifador não conhecido !";
            }
        }

        /// <summary>
        /// Stays null until a caller assigns it. No code in this class fills the array.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public MTarifacaoPendencias[] Pendencias { get; set; }

        /// <summary>
        /// True only for charger type 2, which is the same type whose origin dsOrigemTarifacao
        /// takes from the print text.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public bool dsExigeJustificativa
        {
            get
            {
                if ( _cdTipoTarifador == 2 )
                    return true;
                else
                    return false;
            }
        }
        #endregion

    }
    #endregion 

    #region MTarifacaoSimples
    /// <summary>
    /// The three joins are inner joins. A row whose cdFuncionario, nrDebitoOriginal or
    /// cdTipoTarifador has no match in the joined type is left out of the result of the joined
    /// read.
    /// </summary>
    [Join(typeof(MTarifacaoSimples), "cdFuncionario", JoinType.Inner, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
    [Join(typeof(MTarifacaoSimples), "nrDebitoOriginal", JoinType.Inner, typeof(MVAlocacaoDebito), "nrDebito")]
    [Join(typeof(MTarifacaoSimples), "cdTipoTarifador", JoinType.Inner, typeof(MSISTipoTarifador), "cdTipoTarifador")]
    [Serializable]
    public class MTarifacaoSimples : MTarifacao
    {
        #region Fields

        /// <summary>
        /// These fields receive values from the joined tables through the DataReference marks
        /// below, not from TTarifacao itself.
        /// </summary>
        private int _nrChave       = int.MinValue;
        private string _dsFuncionario        = null;
        private string _dsTipoTarifador        = null;

        #endregion
        #region Properties
        [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsFuncionario
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
        }

        /// <summary>
        /// The allocation key comes from the joined MVAlocacaoDebito row matched on
        /// nrDebitoOriginal. It is kept separately from the inherited nrChaveOriginal and
        /// nrChaveRevisto.
        /// </summary>
        [DataReference(typeof(MVAlocacaoDebito), "nrChave")]
        public int nrChave
        {
            get { return _nrChave; }
            set { _nrChave = value; }
        }

        [DataReference(typeof(MSISTipoTarifador), "dsTipoTarifador")]
        public string dsTipoTarifador
        {
            get { return _dsTipoTarifador; }
            set { _dsTipoTarifador = value; }
        }


        #endregion
    }
    #endregion
}
