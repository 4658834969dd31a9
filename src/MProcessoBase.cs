/*
 * Holds one legal process record for table TProcesso, extending MProcessoSimples with client,
 * folder, money and per-party (Ativo, Passivo, Terceiro) values. Nearly all properties wrap
 * private fields whose initializers use decimal.MinValue, Int32.MinValue, DateTime.MinValue or an
 * enum's None member while no value is set. Attributes on each property name the TProcesso column
 * or the joined MCliente or MPasta field that supplies it, while NoAutoDataLayerFillAttribute
 * marks values that carry no such mapping. Read-only text properties build display strings from
 * these fields, treating decimal.MinValue as zero and Moeda.None as "0,00". Nested comparers sort
 * instances by cdProcesso or dsAssunto, or match one against an int key.
 */
namespace TORMETO.LawOffice.Messages
{
    #region Using Directives
    using System;
    using Newtonsoft.Json;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.Framework.Windows.Forms;
    using TORMETO.LawOffice;
    using TORMETO.LawOffice.Messages.Attributes;
    using TORMETO.LawOffice.Messages.Push;
    #endregion
    
    /// <summary>
    /// Declares TProcesso as the default table and two left joins from this type: cdCliente to
    /// MCliente and cdPasta to MPasta. The DataReferenceAttribute properties below (nrCliente,
    /// dsNomeCliente, nrSituacaoCliente, dsAssunto) name fields of these two joined types.
    /// </summary>
    [ Serializable, DefaultTableNameAttribute("TProcesso" ), JoinAttribute(typeof(MProcessoBase), "cdCliente", JoinType.Left, typeof(MCliente), "cdCliente" ), JoinAttribute(typeof(MProcessoBase), "cdPasta", JoinType.Left, typeof(MPasta), "cdPasta" ) ]
    public class MProcessoBase : MProcessoSimples
    {
        #region Class Attribute(s)
        #endregion
        #region Constructor(s)
        /// <summary>
        /// Adds nothing to the base constructor; every default comes from the field initializers,
        /// e.g. money fields start at decimal.MinValue and both currencies at Moeda.Real.
        /// </summary>
        public MProcessoBase(): base()
        {
        }
        #endregion
        
        #region Other Message(s)
        #endregion
        
        #region Field Reference(s)
        /// <summary>
        /// Backing store for nrCliente, starting at Int32.MinValue until a value is assigned or
        /// filled.
        /// </summary>
        private int _nrCliente {
            get;
            set;
        } = Int32.MinValue;
        
        private string _dsNomeCliente;

        /// <summary>
        /// Declared as a reference to the nrCliente field of MCliente rather than as a TProcesso
        /// column.
        /// </summary>
        [ DataReferenceAttribute( typeof(MCliente), "nrCliente" ) ]
        public int nrCliente
        {
            get { return this._nrCliente; }
            set { this._nrCliente = value; }
        }

        /// <summary>
        /// The six Previsto and Contingencia values for the three parties each map to their own
        /// decimal column and read back as decimal.MinValue, not 0, while unset; only the display
        /// properties further down turn MinValue into zero, and only for their own amounts.
        /// </summary>
        [ ColumnAttributes( "vlPrevistoPoloAtivo", typeof( System.Decimal )) ]
        public System.Decimal vlPrevistoPoloAtivo
        {
            get { return this._vlPrevistoPoloAtivo; }
            set { this._vlPrevistoPoloAtivo = value; }
        }

        [ ColumnAttributes( "vlContingenciaPoloAtivo", typeof( System.Decimal )) ]
        public System.Decimal vlContingenciaPoloAtivo
        {
            get { return this._vlContingenciaPoloAtivo; }
            set { this._vlContingenciaPoloAtivo = value; }
        }

        [ ColumnAttributes( "vlPrevistoPoloPassivo", typeof( System.Decimal )) ]
        public System.Decimal vlPrevistoPoloPassivo
        {
            get { return this._vlPrevistoPoloPassivo; }
            set { this._vlPrevistoPoloPassivo = value; }
        }

        [ ColumnAttributes( "vlContingenciaPoloPassivo", typeof( System.Decimal )) ]
        public System.Decimal vlContingenciaPoloPassivo
        {
            get { return this._vlContingenciaPoloPassivo; }
            set { this._vlContingenciaPoloPassivo = value; }
        }

        [ ColumnAttributes( "vlPrevistoPoloTerceiro", typeof( System.Decimal )) ]
        public System.Decimal vlPrevistoPoloTerceiro
        {
            get { return this._vlPrevistoPoloTerceiro; }
            set { this._vlPrevistoPoloTerceiro = value; }
        }

        [ ColumnAttributes( "vlContingenciaPoloTerceiro", typeof( System.Decimal )) ]
        public System.Decimal vlContingenciaPoloTerceiro
        {
            get { return this._vlContingenciaPoloTerceiro; }
            set { this._vlContingenciaPoloTerceiro = value; }
        }

        /// <summary>
        /// From here each party gets the same group of five mapped values: deferred value, risk,
        /// risk type, cause value and updated contingency. Amounts start at decimal.MinValue, risks
        /// at ExpectavivaReivindicacao.None and risk types at TipoExpectativaReivindicacao.None.
        /// </summary>
        [ ColumnAttributes( "vlDeferidoPoloAtivo", typeof( System.Decimal )) ]
        public System.Decimal vlDeferidoPoloAtivo
        {
            get { return this._vlDeferidoPoloAtivo; }
            set { this._vlDeferidoPoloAtivo = value; }
        }

        [ ColumnAttributes( "nrRiscoPoloAtivo", typeof( TORMETO.LawOffice.ExpectavivaReivindicacao )) ]
        public TORMETO.LawOffice.ExpectavivaReivindicacao nrRiscoPoloAtivo
        {
            get { return this._nrRiscoPoloAtivo; }
            set { this._nrRiscoPoloAtivo = value; }
        }

        [ ColumnAttributes( "nrTipoRiscoPoloAtivo", typeof( TORMETO.LawOffice.Messages.TipoExpectativaReivindicacao )) ]
        public TORMETO.LawOffice.Messages.TipoExpectativaReivindicacao nrTipoRiscoPoloAtivo
        {
            get { return this._nrTipoRiscoPoloAtivo; }
            set { this._nrTipoRiscoPoloAtivo = value; }
        }

        [ ColumnAttributes( "vlCausaPoloAtivo", typeof( System.Decimal )) ]
        public System.Decimal vlCausaPoloAtivo
        {
            get { return this._vlCausaPoloAtivo; }
            set { this._vlCausaPoloAtivo = value; }
        }

        [ ColumnAttributes( "vlContingenciaAtualizadoPoloAtivo", typeof( System.Decimal )) ]
        public System.Decimal vlContingenciaAtualizadoPoloAtivo
        {
            get { return this._vlContingenciaAtualizadoPoloAtivo; }
            set { this._vlContingenciaAtualizadoPoloAtivo = value; }
        }

        /// <summary>
        /// Passive party group, laid out exactly like the active one above.
        /// </summary>
        [ ColumnAttributes( "vlDeferidoPoloPassivo", typeof( System.Decimal )) ]
        public System.Decimal vlDeferidoPoloPassivo
        {
            get { return this._vlDeferidoPoloPassivo; }
            set { this._vlDeferidoPoloPassivo = value; }
        }

        [ ColumnAttributes( "nrRiscoPoloPassivo", typeof( TORMETO.LawOffice.ExpectavivaReivindicacao )) ]
        public TORMETO.LawOffice.ExpectavivaReivindicacao nrRiscoPoloPassivo
        {
            get { return this._nrRiscoPoloPassivo; }
            set { this._nrRiscoPoloPassivo = value; }
        }

        [ ColumnAttributes( "nrTipoRiscoPoloPassivo", typeof( TORMETO.LawOffice.Messages.TipoExpectativaReivindicacao )) ]
        public TORMETO.LawOffice.Messages.TipoExpectativaReivindicacao nrTipoRiscoPoloPassivo
        {
            get { return this._nrTipoRiscoPoloPassivo; }
            set { this._nrTipoRiscoPoloPassivo = value; }
        }

        [ ColumnAttributes( "vlCausaPoloPassivo", typeof( System.Decimal )) ]
        public System.Decimal vlCausaPoloPassivo
        {
            get { return this._vlCausaPoloPassivo; }
            set { this._vlCausaPoloPassivo = value; }
        }

        [ ColumnAttributes( "vlContingenciaAtualizadoPoloPassivo", typeof( System.Decimal )) ]
        public System.Decimal vlContingenciaAtualizadoPoloPassivo
        {
            get { return this._vlContingenciaAtualizadoPoloPassivo; }
            set { this._vlContingenciaAtualizadoPoloPassivo = value; }
        }

        /// <summary>
        /// Third party group, same layout as the two above.
        /// </summary>
        [ ColumnAttributes( "vlDeferidoPoloTerceiro", typeof( System.Decimal )) ]
        public System.Decimal vlDeferidoPoloTerceiro
        {
            get { return this._vlDeferidoPoloTerceiro; }
            set { this._vlDeferidoPoloTerceiro = value; }
        }

        [ ColumnAttributes( "nrRiscoPoloTerceiro", typeof( TORMETO.LawOffice.ExpectavivaReivindicacao )) ]
        public TORMETO.LawOffice.ExpectavivaReivindicacao nrRiscoPoloTerceiro
        {
            get { return this._nrRiscoPoloTerceiro; }
            set { this._nrRiscoPoloTerceiro = value; }
        }

        [ ColumnAttributes( "nrTipoRiscoPoloTerceiro", typeof( TORMETO.LawOffice.Messages.TipoExpectativaReivindicacao )) ]
        public TORMETO.LawOffice.Messages.TipoExpectativaReivindicacao nrTipoRiscoPoloTerceiro
        {
            get { return this._nrTipoRiscoPoloTerceiro; }
            set { this._nrTipoRiscoPoloTerceiro = value; }
        }

        [ ColumnAttributes( "vlCausaPoloTerceiro", typeof( System.Decimal )) ]
        public System.Decimal vlCausaPoloTerceiro
        {
            get { return this._vlCausaPoloTerceiro; }
            set { this._vlCausaPoloTerceiro = value; }
        }

        [ ColumnAttributes( "vlContingenciaAtualizadoPoloTerceiro", typeof( System.Decimal )) ]
        public System.Decimal vlContingenciaAtualizadoPoloTerceiro
        {
            get { return this._vlContingenciaAtualizadoPoloTerceiro; }
            set { this._vlContingenciaAtualizadoPoloTerceiro = value; }
        }

        /// <summary>
        /// The two case counts, cdsNaturezaCausa and dtInativacao carry
        /// NoAutoDataLayerFillAttribute instead of a column mapping; the counts default to 0, the
        /// array to null and the date to DateTime.MinValue.
        /// </summary>
        [ NoAutoDataLayerFillAttribute ]
        public System.Int32 QuantidadeCasosExistente
        {
            get { return this._quantidadeCasosExistente; }
            set { this._quantidadeCasosExistente = value; }
        }

        [ NoAutoDataLayerFillAttribute ]
        public System.Int32 quantidadeCasosFilho
        {
            get { return this._quantidadeCasosFilho; }
            set { this._quantidadeCasosFilho = value; }
        }

        [ NoAutoDataLayerFillAttribute ]
        public System.Int32[] cdsNaturezaCausa
        {
            get { return this._cdsNaturezaCausa; }
            set { this._cdsNaturezaCausa = value; }
        }

        [ NoAutoDataLayerFillAttribute ]
        public System.DateTime dtInativacao
        {
            get { return this._dtInativacao; }
            set { this._dtInativacao = value; }
        }

        /// <summary>
        /// This date, the Push flag and the creation and change dates carry no attribute;
        /// dtUltimaAlteracao and dtCriacao start at DateTime.MinValue, the other two at their type
        /// defaults.
        /// </summary>
        public System.DateTime dtDataEncerramento
        {
            get { return this._dtDataEncerramento; }
            set { this._dtDataEncerramento = value; }
        }

        public System.Boolean AguardandoCadastroNoFornecedorPush
        {
            get { return this._AguardandoCadastroNoFornecedorPush; }
            set { this._AguardandoCadastroNoFornecedorPush = value; }
        }

        public System.DateTime dtUltimaAlteracao
        {
            get { return this._dtUltimaAlteracao; }
            set { this._dtUltimaAlteracao = value; }
        }

        public System.DateTime dtCriacao
        {
            get { return this._dtCriacao; }
            set { this._dtCriacao = value; }
        }

        /// <summary>
        /// Mapped to the dsCodigoCadastroVista column; starts at Int32.MinValue.
        /// </summary>
        [ ColumnAttributes( "dsCodigoCadastroVista", typeof( System.String )) ]
        public System.Int32 cdCadastroNoFornecedorPush
        {
            get { return this._cdCadastroNoFornecedorPush; }
            set { this._cdCadastroNoFornecedorPush = value; }
        }

        /// <summary>
        /// Starts at FornecedorPush.None, while the AguardandoCadastroNoFornecedorPush flag above
        /// starts false.
        /// </summary>
        public FornecedorPush nrFornecedorPushCadastrado
        {
            get { return this._nrFornecedorPushCadastrado; }
            set { this._nrFornecedorPushCadastrado = value; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Starts at eAlocacaoReceitasCustos.None.
        /// </summary>
        [ ColumnAttributes( "nrFormaAlocacao", typeof( eAlocacaoReceitasCustos )) ]
        public eAlocacaoReceitasCustos nrFormaAlocacao
        {
            get { return this._nrFormaAlocacao; }
            set { this._nrFormaAlocacao = value; }
        }

        /// <summary>
        /// Starts at Int32.MinValue rather than 0, so a stored 0 and an unset value stay
        /// distinguishable.
        /// </summary>
        [ ColumnAttributes( "flPendenciaMigracao", typeof( System.Int32 )) ]
        public Int32 flPendenciaMigracao
        {
            get { return this._flPendenciaMigracao; }
            set { this._flPendenciaMigracao = value; }
        }
        /// <summary>
        /// cdEscritorio, cdResponsavel and cdAprovaHoras all start at Int32.MinValue until assigned
        /// or filled.
        /// </summary>
        [ ColumnAttributes( "cdEscritorio", typeof( System.Int32 )) ]
        public System.Int32 cdEscritorio
        {
            get { return this._cdEscritorio; }
            set { this._cdEscritorio = value; }
        }
        [ ColumnAttributes( "cdResponsavel", typeof( System.Int32 )) ]
        public System.Int32 cdResponsavel
        {
            get { return this._cdResponsavel; }
            set { this._cdResponsavel = value; }
        }
        /// <summary>
        /// Starts at decimal.MinValue; dsVlExpectativaApuracao prints it together with nrMoeda.
        /// </summary>
        [ ColumnAttributes( "vlExpectativaApuracao", typeof( System.Decimal )) ]
        public decimal vlExpectativaApuracao
        {
            get { return this._vlExpectativaApuracao; }
            set { this._vlExpectativaApuracao = value; }
        }
        /// <summary>
        /// Defaults to Moeda.Real, so dsVlExpectativaApuracao formats the amount unless this is set
        /// to Moeda.None.
        /// </summary>
        [ ColumnAttributes( "nrMoeda", typeof(Moeda )) ]
        public Moeda nrMoeda
        {
            get { return this._nrMoeda; }
            set { this._nrMoeda = value; }
        }
        /// <summary>
        /// Kept apart from vlExpectativaApuracao with its own currency nrMoedaContingencia, which
        /// also defaults to Moeda.Real; dsVlContingencia formats the pair.
        /// </summary>
        [ ColumnAttributes( "vlContingencia", typeof( System.Decimal )) ]
        public decimal vlContingencia
        {
            get { return this._vlContingencia; }
            set { this._vlContingencia = value; }
        }
        [ ColumnAttributes( "nrMoedaContingencia", typeof(Moeda )) ]
        public Moeda nrMoedaContingencia
        {
            get { return this._nrMoedaContingencia; }
            set { this._nrMoedaContingencia = value; }
        }
        /// <summary>
        /// Looks up the contingency currency's enum member name in the MoedaSigla list, the same
        /// list the formatted amount strings below use.
        /// </summary>
        [ NoAutoDataLayerFillAttribute ]
        public string nrMoedaContingenciaText
        {
            get { return BindListObject.Translate( typeof( MoedaSigla ), nrMoedaContingencia.ToString() ); }
        }
        /// <summary>
        /// Starts at ExpectavivaReivindicacao.None, which nrExitoText shows as an empty string.
        /// </summary>
        [ ColumnAttributes( "nrExito", typeof(ExpectavivaReivindicacao )) ]
        public ExpectavivaReivindicacao nrExito
        {
            get { return this._nrExito; }
            set { this._nrExito = value; }
        }
        [ ColumnAttributes( "nrTipoExito", typeof(TipoExpectativaReivindicacao )) ]
        public TipoExpectativaReivindicacao nrTipoExito
        {
            get { return this._nrTipoExito; }
            set
            {
                if ( (int) value == (int) TipoExpectativaReivindicacao.None )
                    _nrTipoExito = TipoExpectativaReivindicacao.None;
                else
                    _nrTipoExito = value;
            }
        }

        [ ColumnAttributes( "dsForoTemporario", typeof( System.String )) ]
        public string dsForoTemporario
        {
            get { return this._dsForoTemporario; }
            set { this._dsForoTemporario = value; }
        }

        /// <summary>
        /// Null until assigned, so readers need a null check before touching Length.
        /// </summary>
        [ NoAutoDataLayerFillAttribute ]
        public int[] cdClienteProduto
        {
            get { return this._cdClienteProduto; }
            set { this._cdClienteProduto = value; }
        }

        // Propriedades apenas informativas carregas sob demanda
        [ NoAutoDataLayerFillAttribute ]
        public string nrMoedaText
        {
            // Looks up nrMoeda in the Moeda list, whereas nrMoedaContingenciaText and the
            // formatted amounts use MoedaSigla.
            get { return BindListObject.Translate( typeof( Moeda ), this._nrMoeda.ToString() ); }
        }
        [ NoAutoDataLayerFillAttribute ]
        public string nrExitoText
        {
            get
            {
                // None yields an empty string before any lookup is made.
                if ( this._nrExito == ExpectavivaReivindicacao.None )
                    return "";
                // A null or empty translation becomes "Não definido", otherwise the translation
                // itself is returned; Translate runs up to three times with the same arguments on
                // one read.
                if ( BindListObject.Translate( typeof( ExpectavivaReivindicacao ), this._nrExito.ToString() ) == null || BindListObject.Translate( typeof( ExpectavivaReivindicacao ), this._nrExito.ToString() ) == "" )
                    return "Não definido";
                return BindListObject.Translate( typeof( ExpectavivaReivindicacao ), this._nrExito.ToString() );
            }
        }
        [ NoAutoDataLayerFillAttribute ]
        public string nrTipoExitoText
        {
            get
            {
                // Uses fixed Portuguese labels instead of a translation list; any member other
                // than None, Perda and Exito falls through the switch and returns the empty string
                // it started with.
                string valorTraduzido = string.Empty;
                switch ( this._nrTipoExito )
                {
                    case TipoExpectativaReivindicacao.None :
                        valorTraduzido = "";
                        break;
                    case TipoExpectativaReivindicacao.Perda :
                        valorTraduzido = "Perda";
                        break;
                    case TipoExpectativaReivindicacao.Exito :
                        valorTraduzido = "Êxito";
                        break;
                }
                return valorTraduzido;
            }
        }

        [ NoAutoDataLayerFillAttribute ]
        public string dsVlExpectativaApuracao
        {
            get
            {
                // A Moeda.None currency returns the fixed text "0,00" with no symbol, whatever
                // amount is stored.
                if ( nrMoeda == Moeda.None ) { return "0,00"; }
                // Otherwise prints the MoedaSigla translation, a space and the amount with group
                // separators and two decimals, printing an unset decimal.MinValue as zero.
                // Separators come from the current culture: 1234.5 prints as 1.234,50 under pt-BR
                // and as 1,234.50 under en-US, while the None branch above is always "0,00".
                return string.Format( "{0} {1:#,##0.00}", BindListObject.Translate( typeof( MoedaSigla ), nrMoeda.ToString() ), vlExpectativaApuracao != decimal.MinValue ? vlExpectativaApuracao : 0 );
            }
        }

        [ NoAutoDataLayerFillAttribute ]
        public string dsVlContingencia
        {
            get
            {
                // Same rule as dsVlExpectativaApuracao applied to vlContingencia and
                // nrMoedaContingencia; e.g. an unset amount with the default Moeda.Real prints the
                // symbol followed by zero with two decimals.
                if ( nrMoedaContingencia == Moeda.None ) { return "0,00"; }
                return string.Format( "{0} {1:#,##0.00}", BindListObject.Translate( typeof( MoedaSigla ), nrMoedaContingencia.ToString() ), vlContingencia != decimal.MinValue ? vlContingencia : 0 );
            }
        }

        private string _nrTipoExitoText;
        private int[] _cdClienteProduto;

        private bool _AguardandoCadastroNoFornecedorPush;
        private int _quantidadeCasosFilho;

        private int _quantidadeCasosExistente;
        private int[] _cdsNaturezaCausa;
        private string _dsHierarquiaProcesso;
        private string _dsForoTemporario;
        private int _cdEscritorio = Int32.MinValue;
        private int _cdResponsavel = Int32.MinValue;
        private decimal _vlExpectativaApuracao = decimal.MinValue;
        private Moeda _nrMoeda = Moeda.Real;
        private DateTime _dtInativacao;
        private int _cdAprovaHoras = Int32.MinValue;
        private ExpectavivaReivindicacao _nrExito = ExpectavivaReivindicacao.None;
        private TipoExpectativaReivindicacao _nrTipoExito = TipoExpectativaReivindicacao.None;

        /// <summary>
        /// Protected so subclasses can set it directly; the public _hasAndamentosAAprovar property
        /// reads and writes this same field.
        /// </summary>
        protected bool _haAndamentosAAprovar;
        private int _flPendenciaMigracao = Int32.MinValue;
        private decimal _vlContingencia = decimal.MinValue;
        private Moeda _nrMoedaContingencia = Moeda.Real;
        private Moeda _cdMoedaVlFaturado = Moeda.Real;
        private decimal _vlFaturadoPreLawoffice = decimal.MinValue;
        private System.DateTime _dtDataEncerramento;
        private eAlocacaoReceitasCustos _nrFormaAlocacao = eAlocacaoReceitasCustos.None;
        private int _cdCadastroNoFornecedorPush = Int32.MinValue;
        private FornecedorPush _nrFornecedorPushCadastrado = FornecedorPush.None;
        /// <summary>
        /// Read and written only through nrEnvolvimentoCliente at the end of the class; starts at
        /// Polo.None.
        /// </summary>
        private Polo _nrEnvolvimentoCliente = Polo.None;

        private decimal _vlPrevistoPoloAtivo = decimal.MinValue;
        private decimal _vlContingenciaPoloAtivo = decimal.MinValue;
        private decimal _vlPrevistoPoloPassivo = decimal.MinValue;
        private decimal _vlContingenciaPoloPassivo = decimal.MinValue;
        private decimal _vlPrevistoPoloTerceiro = decimal.MinValue;
        private decimal _vlContingenciaPoloTerceiro = decimal.MinValue;

        /// <summary>
        /// nrCriterioCobranca and nrSituacaoCliente start at None; the latter is declared as a
        /// reference to MCliente.nrSituacao.
        /// </summary>
        private CriterioDeCobranca _nrCriterioCobranca = CriterioDeCobranca.None;
        private SituacaoDeCliente _nrSituacaoCliente = SituacaoDeCliente.None;
        private System.DateTime _dtUltimaAlteracao = System.DateTime.MinValue;
        private System.DateTime _dtCriacao = System.DateTime.MinValue;
        private decimal _vlDeferidoPoloAtivo = decimal.MinValue;
        private ExpectavivaReivindicacao _nrRiscoPoloAtivo = ExpectavivaReivindicacao.None;
        private TipoExpectativaReivindicacao _nrTipoRiscoPoloAtivo = TipoExpectativaReivindicacao.None;
        private decimal _vlCausaPoloAtivo = decimal.MinValue;
        private Moeda _nrMoedaValorCausaPoloAtivo = Moeda.None;
        private decimal _vlCausaAtualizadoPoloAtivo = decimal.MinValue;
        private Moeda _nrMoedaValorPrevistoPoloAtivo = Moeda.None;
        private decimal _vlContingenciaAtualizadoPoloAtivo = decimal.MinValue;
        private Moeda _nrMoedaValorContingenciaPoloAtivo = Moeda.None;
        private decimal _vlDeferidoPoloPassivo = decimal.MinValue;
        private ExpectavivaReivindicacao _nrRiscoPoloPassivo = ExpectavivaReivindicacao.None;
        private TipoExpectativaReivindicacao _nrTipoRiscoPoloPassivo = TipoExpectativaReivindicacao.None;
        private decimal _vlCausaPoloPassivo = decimal.MinValue;
        private Moeda _nrMoedaValorCausaPoloPassivo = Moeda.None;
        private decimal _vlCausaAtualizadoPoloPassivo = decimal.MinValue;
        private Moeda _nrMoedaValorPrevistoPoloPassivo = Moeda.None;
        private decimal _vlContingenciaAtualizadoPoloPassivo = decimal.MinValue;
        private Moeda _nrMoedaValorContingenciaPoloPassivo = Moeda.None;
        private decimal _vlDeferidoPoloTerceiro = decimal.MinValue;
        private ExpectavivaReivindicacao _nrRiscoPoloTerceiro = ExpectavivaReivindicacao.None;
        private TipoExpectativaReivindicacao _nrTipoRiscoPoloTerceiro = TipoExpectativaReivindicacao.None;
        private decimal _vlCausaPoloTerceiro = decimal.MinValue;
        private Moeda _nrMoedaValorCausaPoloTerceiro = Moeda.None;
        private decimal _vlCausaAtualizadoPoloTerceiro = decimal.MinValue;
        private Moeda _nrMoedaValorPrevistoPoloTerceiro = Moeda.None;
        private decimal _vlContingenciaAtualizadoPoloTerceiro = decimal.MinValue;
        private Moeda _nrMoedaValorContingenciaPoloTerceiro = Moeda.None;
        private bool _inUsaRegrasDeCobrancaDoCliente;
        /// <summary>
        /// Null until assigned; _hasRegrasDeCobranca treats null and an empty array alike.
        /// </summary>
        private MRegraDeCobranca[] _RegrasDeCobranca;

        /// <summary>
        /// Mapped boolean column, false until set.
        /// </summary>
        [ ColumnAttributes( "inUsaRegrasDeCobrancaDoCliente", typeof( System.Boolean )) ]
        public System.Boolean inUsaRegrasDeCobrancaDoCliente
        {
            get { return this._inUsaRegrasDeCobrancaDoCliente; }
            set { this._inUsaRegrasDeCobrancaDoCliente = value; }
        }

        [ NoAutoDataLayerFillAttribute ]
        public string nrClasseText
        {
            // nrClasse and nrSituacao come from the base class; each text property translates the
            // enum member name through its own list.
            get { return BindListObject.Translate( typeof( ClasseProcesso ), this.nrClasse.ToString() ); }
        }

        [ NoAutoDataLayerFillAttribute ]
        public string nrSituacaoText
        {
            get { return BindListObject.Translate( typeof( SituacaoDoProcesso ), this.nrSituacao.ToString() ); }
        }

        /// <summary>
        /// Carries both a TProcesso column mapping and a reference to MCliente.dsNome.
        /// </summary>
        [ ColumnAttributes( "dsNomeCliente", typeof( System.String )), DataReferenceAttribute( typeof(MCliente), "dsNome" ) ]
        public string dsNomeCliente
        {
            get { return this._dsNomeCliente; }
            set { this._dsNomeCliente = value; }
        }
        /// <summary>
        /// Declared as a reference to MCliente.nrSituacao, reached through the cdCliente join on
        /// the class.
        /// </summary>
        [ DataReferenceAttribute( typeof(MCliente), "nrSituacao" ) ]
        public SituacaoDeCliente nrSituacaoCliente
        {
            get { return this._nrSituacaoCliente; }
            set { this._nrSituacaoCliente = value; }
        }

        [ NoAutoDataLayerFillAttribute ]
        public string dsNumeroInternoRito
        {
            get
            {
                // A non-null dsNovoNroInterno that differs from nrInternoOriginal, both from the
                // base class, takes precedence over every other part.
                if ( this.dsNovoNroInterno != null && this.dsNovoNroInterno != this.nrInternoOriginal )
                    return this.dsNovoNroInterno;
                // Otherwise a null nrInterno yields null, else number and rito joined by " - ";
                // e.g. "123" and "Ordinário" give "123 - Ordinário", and a null dsNomeRito gives
                // "123 - " because concatenation treats null as empty.
                return this.nrInterno == null ? this.nrInterno : ( this.nrInterno + " - " + this.dsNomeRito );
            }
        }

        [ NoAutoDataLayerFillAttribute ]
        public string dsNumeroInternoExternoRito
        {
            get
            {
                // Same precedence rule as dsNumeroInternoRito.
                if ( this.dsNovoNroInterno != null && this.dsNovoNroInterno != this.nrInternoOriginal )
                    return this.dsNovoNroInterno;
                else
                {
                    // Each non-null, non-empty part is appended, the later two with a " - "
                    // prefix; e.g. "123", "0001" and "Ordinário" give "123 - 0001 - Ordinário", an
                    // empty nrInterno gives " - 0001 - Ordinário", and no parts give an empty
                    // string.
                    string strNumeroTitulo = "";
                    if ( this.nrInterno != null && this.nrInterno != "" )
                        strNumeroTitulo += this.nrInterno;
                    if ( this.dsNumeroExterno != null && this.dsNumeroExterno != "" )
                        strNumeroTitulo += ( " - " + this.dsNumeroExterno );
                    if ( this.dsNomeRito != null && this.dsNomeRito != "" )
                        strNumeroTitulo += ( " - " + this.dsNomeRito );
                    return strNumeroTitulo;
                }
            }
        }
        [ NoAutoDataLayerFillAttribute ]
        public string dsNumeroExternoRito
        {
            get
            {
                // Checks only for null, not empty: both present give "external - rito", one
                // present gives that one alone, neither gives null. dsNovoNroInterno plays no part
                // here, unlike the two properties above.
                string strNumeroTitulo = null;
                if ( this.dsNumeroExterno != null && this.dsNomeRito != null )
                    strNumeroTitulo = this.dsNumeroExterno + " - " + dsNomeRito;
                else
                    if ( this.dsNumeroExterno != null )
                    strNumeroTitulo = this.dsNumeroExterno;
                else
                    if ( this.dsNomeRito != null )
                    strNumeroTitulo = this.dsNomeRito;
                return strNumeroTitulo;
            }
        }

        /// <summary>
        /// Mapped boolean column, false until set.
        /// </summary>
        private bool _inConfidencial;
        [ ColumnAttributes( "inConfidencial", typeof( System.Boolean )) ]
        public System.Boolean inConfidencial
        {
            get { return this._inConfidencial; }
            set { this._inConfidencial = value; }
        }
        [ ColumnAttributes( "cdAprovaHoras", typeof( System.Int32 )) ]
        public System.Int32 cdAprovaHoras
        {
            get { return this._cdAprovaHoras; }
            set { this._cdAprovaHoras = value; }
        }

        private string _dsAssunto;

        /// <summary>
        /// Mapped column that is also declared as a reference to MPasta.dsAssunto;
        /// SortAscBy_dsAssunto orders by this value.
        /// </summary>
        [ ColumnAttributes( "dsAssunto", typeof( System.String )), DataReferenceAttribute( typeof(MPasta), "dsAssunto" ) ]
        public string dsAssunto
        {
            get { return this._dsAssunto; }
            set { this._dsAssunto = value; }
        }
        
        [ NoAutoDataLayerFillAttribute ]
        public MRegraDeCobranca[] RegrasDeCobranca
        {
            get { return this._RegrasDeCobranca; }
            set { this._RegrasDeCobranca = value; }
        }

        /// <summary>
        /// True only when rules are assigned and the array has at least one element; carries no
        /// attribute.
        /// </summary>
        public bool _hasRegrasDeCobranca
        {
            get { return ( this.RegrasDeCobranca != null && this.RegrasDeCobranca.Length > 0 ); }
        }

        [ NoAutoDataLayerFillAttribute ]
        public bool _hasAndamentosAAprovar
        {
            get { return this._haAndamentosAAprovar; }
            set { this._haAndamentosAAprovar = value; }
        }
        
        /// <summary>
        /// Carries NoAutoDataLayerFillAttribute and starts at CriterioDeCobranca.None.
        /// </summary>
        [ NoAutoDataLayerFillAttribute ]
        public CriterioDeCobranca nrCriterioCobranca
        {
            get { return this._nrCriterioCobranca; }
            set { this._nrCriterioCobranca = value; }
        }
        [ NoAutoDataLayerFillAttribute ]
        public string dsHierarquiaProcesso
        {
            get
            {
                // A null or empty value reads back as "Foro não definido", so the getter never
                // returns empty; the setter stores the raw value, so an empty string assigned does
                // not read back as empty.
                if ( String.IsNullOrEmpty( _dsHierarquiaProcesso ) )
                    return "Foro não definido";
                return _dsHierarquiaProcesso;
            }
            set { this._dsHierarquiaProcesso = value; }
        }

        /// <summary>
        /// The three Primeiro* strings are plain holders with NoAutoDataLayerFillAttribute and stay
        /// null until assigned.
        /// </summary>
        private string _PrimeiroPoloAtivo;
        [ NoAutoDataLayerFillAttribute ]
        public string PrimeiroPoloAtivo
        {
            get { return this._PrimeiroPoloAtivo; }
            set { this._PrimeiroPoloAtivo = value; }
        }
        private string _PrimeiroPoloPassivo;
        [ NoAutoDataLayerFillAttribute ]
        public string PrimeiroPoloPassivo
        {
            get { return this._PrimeiroPoloPassivo; }
            set { this._PrimeiroPoloPassivo = value; }
        }
        private string _PrimeiroPoloTerceiro;
        [ NoAutoDataLayerFillAttribute ]
        public string PrimeiroPoloTerceiro
        {
            get { return this._PrimeiroPoloTerceiro; }
            set { this._PrimeiroPoloTerceiro = value; }
        }

        /// <summary>
        /// Defaults to Moeda.Real and sits with vlFaturadoPreLawoffice, which starts at
        /// decimal.MinValue.
        /// </summary>
        [ ColumnAttributes( "cdMoedaVlFaturado", typeof( TORMETO.LawOffice.Messages.Moeda )) ]
        public TORMETO.LawOffice.Messages.Moeda cdMoedaVlFaturado
        {
            get { return this._cdMoedaVlFaturado; }
            set { this._cdMoedaVlFaturado = value; }
        }

        [ ColumnAttributes( "vlFaturadoPreLawoffice", typeof( System.Decimal )) ]
        public decimal vlFaturadoPreLawoffice
        {
            get { return this._vlFaturadoPreLawoffice; }
            set { this._vlFaturadoPreLawoffice = value; }
        }

        #endregion
        
        #region Generated sort methods
        
        /// <summary>
        /// Casts both arguments to MProcessoBase, so any other element type throws
        /// InvalidCastException; orders ascending by cdProcesso using int comparison.
        /// </summary>
        public class SortAscBy_cdProcesso : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                return  ((MProcessoBase)x).cdProcesso .CompareTo(((MProcessoBase)y).cdProcesso) ;
            }
        }
        /// <summary>
        /// Uses string.CompareTo, which is culture-sensitive; a null dsAssunto on x throws
        /// NullReferenceException, while a null on y only places x after it.
        /// </summary>
        public class SortAscBy_dsAssunto: System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                return  ((MProcessoBase)x).dsAssunto .CompareTo(((MProcessoBase)y).dsAssunto) ;
            }
        }
        #endregion
        
        #region Generated compareTo methods
        
        /// <summary>
        /// Compares an MProcessoBase (x) with a boxed int key (y), suiting a binary search over
        /// items sorted by SortAscBy_cdProcesso where the element comes first and the key second;
        /// the arguments are not interchangeable, since passing an MProcessoBase as y throws
        /// InvalidCastException.
        /// </summary>
        public class CompareTo_cdProcesso: System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                return  ((MProcessoBase)x).cdProcesso .CompareTo((int)y);
            }
        }
        #endregion

        /// <summary>
        /// Carries no attribute; exposes _nrEnvolvimentoCliente, which starts at Polo.None.
        /// </summary>
        public Polo nrEnvolvimentoCliente
        {
            get { return this._nrEnvolvimentoCliente; }
            set { this._nrEnvolvimentoCliente = value; }
        }
    }
}
