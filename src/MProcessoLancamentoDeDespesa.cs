/*
 * Represents one process's share of an expense entry as an IMessage declared against TProcesso,
 * with left joins to the area and the client. The two-argument constructor keeps the source
 * MMONLancamentoFinanceiro and copies its values in, working out the share as a percentage of a
 * supplied total. Setting nrValor afterwards writes straight back to that source entry.
 * CopiaDadosParaLancamento pushes the fields onto any other entry. Formata stores a customised
 * internal number, which then takes over nrInterno and the composed display strings.
 */
using System; 
using System.ServiceModel; 
using TORMETO.Framework; 
using TORMETO.Framework.Data; 
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 
using TORMETO.LawOffice.Messages.Attributes; 

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [Join(typeof(MProcessoLancamentoDeDespesa), "cdArea", JoinType.LeftJoin, typeof(MArea), "cdArea")]
    [Join(typeof(MProcessoLancamentoDeDespesa), "cdCliente", JoinType.LeftJoin, typeof(MCliente), "cdCliente")]
    [DefaultTableName("TProcesso")]
    public class MProcessoLancamentoDeDespesa : IMessage, IProcessoCustomizado
    {
        #region HideMe

        private int _cdProcesso = int.MinValue;
        int _cdArea = int.MinValue;
        int _cdCliente = int.MinValue;
        string _dsNumeroExterno;
        string _dsNomeArea;
        string _dsNomeCliente;

        /// <summary>
        /// Starts true, so an instance built by the parameterless constructor reads
        /// inCobradaDoCliente as true until something assigns it.
        /// </summary>
        bool _inCobradaDoCliente = true;
        decimal _nrPorcentagem;
        decimal _nrValor;
        int _cdPasta = int.MinValue;
        private string _dsTitulodsNumeroExterno;
        private string _nrInterno;
        private string _dsTitulo;
        RamosJudicial _nrTipo = TORMETO.LawOffice.Messages.RamosJudicial.None;
        string _dsNomeRito;
        /// <summary>
        /// Set only by the two-argument constructor. While it is non-null, every nrValor assignment
        /// is mirrored into its vlValorLancamento.
        /// </summary>
        MMONLancamentoFinanceiro _LancamentoOrigem = null;

        private string _dsProcInfoCustomizado, _dsNovoNroInterno;
        #endregion

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public MProcessoLancamentoDeDespesa() { }

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="mLancamento">Lançamento contendo informações que serão copiadas para os campos desta classe.</param>
        /// <param name="soma">Serve como valor para cálculo da porcetagem do rateio.</param>
        public MProcessoLancamentoDeDespesa(MMONLancamentoFinanceiro mLancamento, decimal soma)
        {
            // The reference is stored before copying, so the nrValor assignment inside
            // CopiaDadosDoLancamento already writes the same value back to
            // mLancamento.vlValorLancamento.
            this._LancamentoOrigem = mLancamento;
            CopiaDadosDoLancamento(mLancamento, soma);
        }

        /// <summary>
        /// Método que copia informações de um objeto tipo MMONLancamentoFinanceiro para esta classe.
        /// </summary>
        /// <param name="mLancamento">Lançamento contendo informações que serão copiadas para os campos desta classe.</param>
        /// <param name="soma">Serve como valor para cálculo da porcetagem do rateio.</param>
        private void CopiaDadosDoLancamento(MMONLancamentoFinanceiro mLancamento, decimal soma)
        {
            this.nrValor = mLancamento.vlValorLancamento;
            this.cdProcesso = mLancamento.cdProcesso;
            this.dsNomeCliente = mLancamento.dsNomeCliente;
            this.cdArea = mLancamento.cdArea;
            this.dsNomeArea = mLancamento.dsArea;
            this.inCobradaDoCliente = mLancamento.inCobrarDoCliente;
            this.nrInterno = mLancamento.nrInternoProcesso;
            // The value is expressed as a percentage of soma: 250 against a soma of 1000 gives 25.
            // A soma of zero makes the decimal division throw DivideByZeroException.
            this.nrPorcentagem = (mLancamento.vlValorLancamento / soma) * 100;
            this.cdCliente = mLancamento.cdCliente;
        }

        /// <summary>
        /// Método que copia informações da classe para outro objeto passado por parametro.
        /// </summary>
        /// <param name="mLancamento">Lançamento para qual as informações serão enviadas.</param>
        public void CopiaDadosParaLancamento(MMONLancamentoFinanceiro mLancamento)
        {
            // Reverses CopiaDadosDoLancamento, except that nrPorcentagem has no counterpart on the
            // entry. nrInterno yields dsNovoNroInterno instead of the stored number once Formata
            // has set one.
            mLancamento.vlValorLancamento = this.nrValor;
            mLancamento.dsArea = this.dsNomeArea;
            mLancamento.cdArea = this.cdArea;
            mLancamento.cdProcesso = cdProcesso;
            mLancamento.nrInternoProcesso = this.nrInterno;
            mLancamento.cdCliente = this.cdCliente;
            mLancamento.dsNomeCliente = this.dsNomeCliente;
            mLancamento.inCobrarDoCliente = this.inCobradaDoCliente;
        }

        /// <summary>
        /// código do processo.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }

        }

        public string dsNumeroExterno
        {
            get { return _dsNumeroExterno; }
            set { _dsNumeroExterno = value; }
        }



        /// <summary>
        /// Número interno do processo.
        /// </summary>
        public string nrInterno
        {
            // A customised number takes precedence. The setter writes only _nrInterno, so an
            // assigned value stays hidden for as long as dsNovoNroInterno is non-null.
            get { return this._dsNovoNroInterno ?? this._nrInterno; }
            set { _nrInterno = value; }
        }

        /// <summary>
        /// Tipo do processo.
        /// </summary>
        public RamosJudicial nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        /// <summary>
        /// Título do processo.
        /// </summary>
        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        [DataReference(typeof(MProcesso), "dsNomeRito")]
        public string dsNomeRito
        {
            get
            {
                string ritoDefault = null;

                // The fallback depends on nrTipo. InternoEscritorio gets "Interno", the five
                // listed types get "Natureza não definida", and every other type, None included,
                // gets "Rito não definido".
                if (this._nrTipo == RamosJudicial.InternoEscritorio)
                {
                    ritoDefault = "Interno";
                }
                else if (_nrTipo == RamosJudicial.Consultivo || _nrTipo == RamosJudicial.Contrato
                    || _nrTipo == RamosJudicial.AnaliseDocumental || _nrTipo == RamosJudicial.Cobranca
                    || _nrTipo == RamosJudicial.Societario)
                {
                    ritoDefault = "Natureza não definida";
                }
                else
                {
                    ritoDefault = "Rito não definido";
                }

                // Only null falls back to the default. An empty string is returned as it is,
                // unlike the String.IsNullOrEmpty check in MProcessoSimples.dsNomeRito.
                if (_dsNomeRito == null)
                    return ritoDefault;

                return _dsNomeRito;
            }
            set
            {
                _dsNomeRito = value;
            }
        }

        [NoAutoDataLayerFill]
        public string dsNumeroInternoRito
        {
            // ?? binds looser than +. When dsNovoNroInterno is set, the result is that number
            // alone, without the rito. Otherwise it is nrInterno, " - " and dsNomeRito, e.g.
            // "0001239123 - Civel".
            get { return this.dsNovoNroInterno ?? this.nrInterno + " - " + this.dsNomeRito; }
        }



        [NoAutoDataLayerFill]
        public string dsTitulodsNumeroExterno
        {
            // The getter stores the composed text in _dsTitulodsNumeroExterno before returning it.
            // Two spaces separate the internal-number text from dsNumeroExterno, and a null
            // dsNumeroExterno adds nothing.
            get { return _dsTitulodsNumeroExterno = this.dsNumeroInternoRito + "  " + this.dsNumeroExterno; }
        }


        /// <summary>
        /// Código da área.
        /// </summary>
        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }

        /// <summary>
        /// Nome da área.
        /// </summary>
        [DataReference(typeof(MArea), "dsNome")]
        public string dsNomeArea
        {
            get { return _dsNomeArea; }
            set { _dsNomeArea = value; }
        }
        /// <summary>
        /// Read-only alias over the same field as dsNomeArea, so it changes whenever dsNomeArea is
        /// set.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsArea
        {
            get { return _dsNomeArea; }
        }

        /// <summary>
        /// Código do cliente.
        /// </summary>
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        [NoAutoDataLayerFill]
        public bool inCobradaDoCliente
        {
            get { return _inCobradaDoCliente; }
            set { _inCobradaDoCliente = value; }
        }

        [NoAutoDataLayerFill]
        public decimal nrPorcentagem
        {
            get { return _nrPorcentagem; }
            set { _nrPorcentagem = value; }
        }

        [NoAutoDataLayerFill]
        public decimal nrValor
        {
            get { return _nrValor; }
            set
            {
                // The field is always updated. The origin entry is updated only when one exists;
                // with the parameterless constructor it stays null.
                _nrValor = value;
                if (this._LancamentoOrigem != null)
                    this._LancamentoOrigem.vlValorLancamento = value;
            }
        }

        /// <summary>
        /// Código da pasta.
        /// </summary>
        public int cdPasta
        {
            get { return _cdPasta; }
            set { _cdPasta = value; }
        }

        #region "IProcessoCustomizado"

        [NoAutoDataLayerFill]
        public string dsProcInfoCustomizado
        {
            get { return this._dsProcInfoCustomizado; }
            set { this._dsProcInfoCustomizado = value; }
        }

        [NoAutoDataLayerFill]
        public string dsNovoNroInterno
        {
            get { return this._dsNovoNroInterno; }
            set { this._dsNovoNroInterno = value; }
        }

        #endregion

        public void Formata(TORMETO.LawOffice.Messages.Integracao.MIntegracaoCustomizacaoNrProcesso customizacao)
        {

            // The input is nrInterno, which already returns any earlier dsNovoNroInterno, so a
            // second call formats the previously formatted number. The result always replaces the
            // customised number.
            this._dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(this.nrInterno, this);

        }
    }
}
