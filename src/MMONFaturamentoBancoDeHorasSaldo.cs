using System;
using System.Text;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Integracao;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Classe para uso do relatório de Saldo do Faturamento por Banco de Horas que é recorrente.
	/// </summary>
	[Serializable]
	[Join(typeof(MMONFaturamentoBancoDeHorasSaldo), "cdProcesso", JoinType.LeftJoin, typeof(MProcesso), "cdProcesso")]
	[Join(typeof(MMONFaturamentoBancoDeHorasSaldo), "cdGrupoDeProcessosParaCobranca", JoinType.LeftJoin, typeof(MGrupoDeProcessosParaCobranca), "cdGrupoDeProcessosParaCobranca")]
	public class MMONFaturamentoBancoDeHorasSaldo :
        MMONFechamentoBancoDeHoras,
        IProcessoCustomizado, // Para Integração de Listas Brancas
        IMessage
	{
		/// <summary>
		/// These strings come from left joins to MProcesso and MGrupoDeProcessosParaCobranca. They
		/// stay null when the closing has no process or no group.
		/// </summary>
		private String _nrInterno;
		private String _dsTitulo;
		private String _dsNomeRito;
		private String _dsNumeroExterno;
		private String _dsGrupoDeProcessos;

		private decimal _vlTotalASerCobrado = Decimal.MinValue;
        private decimal _vlValorHonorarios = Decimal.MinValue;
		private Moeda _nrMoedaASerCobrado= Moeda.Real;
        /// <summary>
        /// None means the balance currency was not set. In that case dsValorSaldo formats with
        /// Real.
        /// </summary>
        private Moeda _nrMoedaSaldo = Moeda.None;

        #region Properties

		/// <summary>
		/// Descrição do grupo de cobrança.
		/// </summary>
		[DataReference(typeof(MGrupoDeProcessosParaCobranca), "dsDescricao")]
		public String dsGrupoDeProcessos
		{
			get {
				return _dsGrupoDeProcessos;
			}
			set {
				_dsGrupoDeProcessos = value;
			}
		}

		/// <summary>
		/// Descrição do nome do rito
		/// </summary>
		[DataReference(typeof(MProcesso), "dsNomeRito")]
		public String dsNomeRitoProcesso
		{
			get {
				return _dsNomeRito;
			}
			set {
				_dsNomeRito = value;
			}
		}

		/// <summary>
		/// Descrição do número externo.
		/// </summary>
		[DataReference(typeof(MProcesso), "dsNumeroExterno")]
		public String dsNumeroProcessoExterno
		{
			get {
				return _dsNumeroExterno;
			}
			set {
				_dsNumeroExterno = value;
			}
		}

		/// <summary>
		/// Descrição do título do processo.
		/// </summary>
		[DataReference(typeof(MProcesso), "dsTitulo")]
		public String dsTitulo
		{
			get {
				return _dsTitulo;
			}
			set {
				_dsTitulo = value;
			}
		}

		/// <summary>
		/// Número Interno do processo.
		/// </summary>
		[DataReference(typeof(MProcesso), "nrInterno")]
		public String nrInterno
		{
			get {
                // A number set by Formata takes precedence over the number loaded from the
                // process.
                return _dsNovoNroInterno ?? _nrInterno;
			}
			set {
				_nrInterno = value;
			}
		}

		/// <summary>
		/// Valor mínimo com 2 casas e separador de milhões e 1 de moeda.
		/// </summary>
		[NoAutoDataLayerFill]
		public String dsValorMinimo 
		{
			get
			{
                // Currency symbol followed by the value with thousands separators and two
                // decimals. For example, 1234567.5 shows as the symbol plus 1,234,567.50, with
                // separators taken from the current culture.
                return (String.Format("{0}{1:#,##0.00}", 
			                                         BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), 
			                                         vlValorMinimo));
			}
		}

		/// <summary>
		/// Valor máximo com 2 casas e separador de milhões e 1 de moeda.
		/// </summary>
		[NoAutoDataLayerFill]
		public String dsValorMaximo
		{
			get
			{
                return (String.Format("{0}{1:#,##0.00}",
                                                         BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()),
			                                         vlValorMaximo));
			}
		}

		/// <summary>
		/// Valor do saldo a 2 casas e separador de milhões e 1 de moeda.
		/// </summary>
		[NoAutoDataLayerFill]
		public String dsValorSaldo
		{
			get
			{
                // Uses nrMoedaSaldo when it is set and Real otherwise. It does not use nrMoeda.
                return (String.Format("{0}{1:#,##0.00}",
                                                         BindListObject.Translate(typeof(MoedaSigla), _nrMoedaSaldo != Moeda.None ? _nrMoedaSaldo.ToString() : Moeda.Real.ToString()),
                                                         vlSaldo));
			}
		}

		[NoAutoDataLayerFill]
		public String dsTotalHonorarios
		{
			get
			{
                // Always formatted in Real, whatever nrMoeda holds.
                return (String.Format("{0}{1:#,##0.00}",
                                                         BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()),
                                                         vlTotalHonorarios));
			}
		}

		/// <summary>
		/// Valor da diferença a 2 casas e separador de milhões e 1 de moeda.
		/// </summary>
		[NoAutoDataLayerFill]
		public String dsValorDiferenca 
		{
			get
			{
                // Always formatted in Real, whatever nrMoeda holds.
                return (String.Format("{0}{1:#,##0.00}",
                                                         BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()),
                                                         vlDiferenca));
			}
		}

		/// <summary>
		/// Total a ser cobrado pelo trabalho 
		/// </summary>
		[NoAutoDataLayerFill]
		public Decimal vlTotalASerCobrado
		{
			get
			{
				return _vlTotalASerCobrado;
			}
			set
			{
				_vlTotalASerCobrado = value;
			}
		}

		/// <summary>
		/// Valor dos Honorários
		/// </summary>
		[NoAutoDataLayerFill]
		public Decimal vlValorHonorarios
		{
			get
			{
				return _vlValorHonorarios;
			}
			set
			{
				_vlValorHonorarios = value;
			}
		}

        /// <summary>
        /// Moeda do total a ser cobrado
        /// </summary>
        [NoAutoDataLayerFill]
        public Moeda nrMoedaASerCobrado
        {
            get
            {
                return _nrMoedaASerCobrado;
            }
            set
            {
                _nrMoedaASerCobrado = value;
            }
        }

        [NoAutoDataLayerFill]
        public Moeda nrMoedaSaldo
        {
            get
            {
                return _nrMoedaSaldo;
            }
            set
            {
                _nrMoedaSaldo = value;
            }
        }

        /// <summary>
        /// Valor do total a ser cobrado
        /// </summary>
		[NoAutoDataLayerFill]
		public String dsTotalASerCobrado
		{
			get
			{
				try
				{
                    // Uses vlTotalASerCobrado when it is set. Otherwise the total is fees plus
                    // difference, with each unset part counted as zero. For example, 1000 + 250
                    // gives 1,250.00, and an unset fee with a difference of 250 gives 250.00.
                    return (String.Format("{0}{1:#,##0.00}",
                                                         BindListObject.Translate(typeof(MoedaSigla), nrMoedaASerCobrado.ToString()),
                                                          ((vlTotalASerCobrado != Decimal.MinValue) ? vlTotalASerCobrado : (((vlTotalHonorarios != Decimal.MinValue) ? vlTotalHonorarios : Decimal.Zero) + ((vlDiferenca != Decimal.MinValue) ? vlDiferenca : Decimal.Zero)))));
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Título da wizard com a descrição de qual banco de horas é.
		/// Processo, Grupo de Processos ou Cliente.
		/// </summary>
		[NoAutoDataLayerFill]
		public String dsTituloBancoDeHoras
		{
			get
			{
				// Client takes precedence over group, and group takes precedence over process.
				// When none of the three is set, the title is empty.
				if (cdCliente != Int32.MinValue)
				{
					return "Regra de Cobrança do Cliente";
				}
				else if (cdGrupoDeProcessosParaCobranca != Int32.MinValue)
				{
					return "Grupo de Cobrança do Processo: " + dsGrupoDeProcessos;
				}
				else if (cdProcesso != Int32.MinValue)
				{
					StringBuilder sbTitulo = new StringBuilder();

					// For a process, the title is preferred. Next comes the rite, unless it is
					// empty or the "Rito não definido" placeholder. Last comes the external
					// number. If none applies, the result is an empty string.
					if (dsTitulo != null && dsTitulo.Trim() != "")
					{
						sbTitulo.AppendFormat("{0} - Título: {1} ",nrInterno,dsTitulo);
					}
					else
					{
						string nomeRito = dsNomeRitoProcesso;

						if (nomeRito != null && nomeRito != "" && nomeRito != "Rito não definido")
						{
							sbTitulo.AppendFormat("{0} - Rito: {1} ",nrInterno,nomeRito);
						}
						else if (dsNumeroProcessoExterno != null && dsNumeroProcessoExterno != "")
						{
							sbTitulo.AppendFormat("{0} - Número Externo: {1} ",nrInterno,dsNumeroProcessoExterno);
						}
					}

					return sbTitulo.ToString();
				}
				
				return string.Empty;
			}
		}

        // Customização dos Campos Numeração de Processos, Histórico e Ficha Cadastral
        // "Numero Interno"
        // "Descrição da Pasta"
        // "Descrição da Ficha"
        // "Elemento 1"
        // "Elemento 2"
        // com a classes IProcessoCustomizado e MIntegracaoCustomizacaoNrProcesso
        private string _dsProcInfoCustomizado;
        [NoAutoDataLayerFill]
        public string dsProcInfoCustomizado
        {
            get { return _dsProcInfoCustomizado; }
            set { _dsProcInfoCustomizado = value; }
        }

        // Customização do Número de Processos, Histórico e Ficha Cadastral
        // "Numero Interno"
        private string _dsNovoNroInterno;
        [NoAutoDataLayerFill]
        public string dsNovoNroInterno
        {
            get { return _dsNovoNroInterno; }
            set { _dsNovoNroInterno = value; }
        }

        public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            // Runs only for a process and only while no custom number is set, so repeated calls do
            // not reformat. To recompute, _dsNovoNroInterno must first be cleared to null.
            if (cdProcesso != Int32.MinValue && _dsNovoNroInterno == null) // Limpar no Limpa Campos, maneiras diferentes de definir o dataloader
                _dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(this.nrInterno, this);
        }
        #endregion

	}
}
