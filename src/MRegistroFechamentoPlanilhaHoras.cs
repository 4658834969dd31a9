/*
 * Maps one row of TRegistroFechamentoPlanilhaHoras and turns it into display text. Employee,
 * process and client names arrive through DataReference properties, and get-only properties
 * combine them with the stored amount, currency and payment form. dsBaseDeCalculo and vlValorText
 * both take their currency symbol from ObtemSimboloMoeda, so the set of recognised currencies is
 * decided in that one method.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// One staff timesheet payout line for a month close. Employee, access-account, process and
    /// client joins are all outer, so lines without a process or a client are still included in
    /// joined reads.
    /// </summary>
    [Serializable]
	[DefaultTableName( "TRegistroFechamentoPlanilhaHoras" )]
	[Join( typeof( MRegistroFechamentoPlanilhaHoras ),
        "cdFuncionario", JoinType.LeftOuter,
        typeof( MFuncionarioBase ), "cdFuncionario" )]
    [Join(typeof(MFuncionarioBase),
        "cdFuncionario", JoinType.LeftOuter,
        typeof(MContaDeAcesso), "cdFuncionario")]
	[Join( typeof( MRegistroFechamentoPlanilhaHoras ),
        "cdProcesso", JoinType.LeftOuter,
        typeof( MProcesso ), "cdProcesso" )]
	[Join( typeof( MRegistroFechamentoPlanilhaHoras ),
        "cdCliente", JoinType.LeftOuter,
        typeof( MCliente ), "cdCliente" )]
	public class MRegistroFechamentoPlanilhaHoras: IMessage
	{
        /// <summary>
        /// Backing fields for the DataReference properties, filled from MFuncionarioBase, MProcesso
        /// and MCliente; dsBaseDeCalculo reads _dsNumeroProcesso and _dsNomeCliente directly.
        /// </summary>
        protected string _dsContaDeAcesso;
        protected string _dsNomeFuncionario;
        protected string _dsNumeroProcesso;
        protected string _dsNomeCliente;
        
        private int _cdRegistroFechamentoPlanilhaHoras = int.MinValue;
        private int _cdFechamentoPlanilhaHoras = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        /// <summary>
        /// Enum fields start at None and ids at int.MinValue as the unset markers.
        /// </summary>
        private TipoRegistroFechamentoPlanilhaHoras _nrTipoRegistro = TipoRegistroFechamentoPlanilhaHoras.None;
        private int _cdProcesso= int.MinValue;
        private int _cdCliente= int.MinValue;
        private FormaDeRemuneracao _nrFormaRemuneracao= FormaDeRemuneracao.None;
        private decimal _vlValor = -1;
        private Moeda _nrMoeda = Moeda.Real;
		private DateTime _dtMesAnoBase = DateTime.MinValue;
		private int _cdEscritorio = int.MinValue;
		/// <summary>
		/// The base that dsBaseDeCalculo prints: a currency amount for the two fixed forms, a
		/// percentage for the two fraction forms; -1 when unset.
		/// </summary>
		protected decimal _vlBaseCalculo = -1;
        private int _cdGrupoFechamentoPlanilhaHoras = int.MinValue;

        [PrimaryKey, Identity]
        public int cdRegistroFechamentoPlanilhaHoras
        {
            get { return _cdRegistroFechamentoPlanilhaHoras; }
            set { _cdRegistroFechamentoPlanilhaHoras = value; }
        }
        public int cdFechamentoPlanilhaHoras
        {
            get { return _cdFechamentoPlanilhaHoras; }
            set { _cdFechamentoPlanilhaHoras = value; }
        }
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        /// <summary>
        /// Employee name and access account both come from MFuncionarioBase, reached by the
        /// LeftOuter join on cdFuncionario.
        /// </summary>
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionario
        {
            get { return _dsNomeFuncionario; }
            set { _dsNomeFuncionario = value; }
        }
        [DataReference(typeof(MFuncionarioBase), "dsContaDeAcesso")]
        public string dsContaDeAcesso
        {
            get { return _dsContaDeAcesso; }
            set { _dsContaDeAcesso = value; }
        }
        public TipoRegistroFechamentoPlanilhaHoras nrTipoRegistro
        {
            get { return _nrTipoRegistro; }
            set { _nrTipoRegistro = value; }
        }
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        public int cdCliente 
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
        public FormaDeRemuneracao nrFormaRemuneracao 
        {
            get { return _nrFormaRemuneracao; }
            set { _nrFormaRemuneracao = value; }
        }
        [NoAutoDataLayerFill()]
		public string nrFormaRemuneracaoText
		{
			// Translates the payment form's enum member name through BindListObject.Translate,
			// giving the text for "None" when unset.
			get { return BindListObject.Translate( typeof( FormaDeRemuneracao ), _nrFormaRemuneracao.ToString() ); }
		}
        public decimal vlValor
		{
			get { return _vlValor; }
			set { _vlValor = value; }
		}
        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

		public int cdEscritorio
		{
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}

        /// <summary>
        /// Stored on this row, whereas MRegistroFechamentoContaCliente takes its month from the
        /// closing header.
        /// </summary>
        public DateTime dtMesAnoBase
        {
            get { return _dtMesAnoBase; }
            set { _dtMesAnoBase = value; }
        }

        public decimal vlBaseCalculo
        {
            get { return _vlBaseCalculo; }
            set { _vlBaseCalculo = value; }
        }
        [DataReference(typeof(MProcesso), "nrInterno")]
        public string dsNumeroProcesso
        {
            get { return _dsNumeroProcesso; }
            set { _dsNumeroProcesso = value; }
        }
        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }
        [NoAutoDataLayerFill()]
        public string dsBaseDeCalculo
        {
            // Null name fields concatenate as empty text, so a missing process number leaves the
            // label ending in "número ".
            get
            {
                // Chooses the text by payment form: ValorFixoMensal with base 5000 in Real gives
                // "Salário R$ 5,000.00", and FracaoSobreProcesso with base 10 and process P-15
                // gives "10.00% s/ processo número P-15" (separators follow the current culture).
                // None or any other form gives an empty string.
                if (_nrFormaRemuneracao == FormaDeRemuneracao.ValorFixoMensal)
                    return "Salário " + ObtemSimboloMoeda(_nrMoeda) + _vlBaseCalculo.ToString("#,##0.00");
                else if (_nrFormaRemuneracao == FormaDeRemuneracao.ValorFixoPorHora)
                    return "Valor Hora  - " + ObtemSimboloMoeda(_nrMoeda) + _vlBaseCalculo.ToString("#,##0.00");
                else if (_nrFormaRemuneracao == FormaDeRemuneracao.FracaoSobreProcesso)
                    return _vlBaseCalculo.ToString("#,##0.00") + "% s/ processo número " + _dsNumeroProcesso;
                else if (_nrFormaRemuneracao == FormaDeRemuneracao.FracaoSobreCliente)
                    return _vlBaseCalculo.ToString("#,##0.00") + "% s/ fatura do cliente " + _dsNomeCliente;
                else
                    return "";
            }
        }

        /// <summary>
        /// Every caller passes _nrMoeda, which is also the field it tests. Returns "US$ " for
        /// DolarAmericano, "R$ " for Real and an empty string for any other currency, so the amount
        /// then prints bare.
        /// </summary>
        private string ObtemSimboloMoeda(Moeda moeda)
        {
            if (_nrMoeda == Moeda.DolarAmericano)
                return "US$ ";
            else if (_nrMoeda == Moeda.Real)
                return "R$ ";
            return "";
        }
        [NoAutoDataLayerFill()]
		public string vlValorText
		{
			// Uses the same symbol rule as dsBaseDeCalculo; an unset value prints as -1.00.
			get { return ObtemSimboloMoeda(_nrMoeda)  + _vlValor.ToString( "#,##0.00" ); }
		}
        public int cdGrupoFechamentoPlanilhaHoras
        {
            get { return _cdGrupoFechamentoPlanilhaHoras; }
            set { _cdGrupoFechamentoPlanilhaHoras = value; }
        }
	}
}
