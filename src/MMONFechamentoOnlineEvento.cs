/*
 * Serves as the XML-serializable base for the event messages listed in XmlInclude, which lets
 * XmlSerializer write and read those subclasses through this type under the MFE root element. It
 * builds display strings from inherited process fields such as nrInterno, dsTitulo,
 * dsNomeRitoProcesso, dsNumeroProcessoExterno and nrTipoProcesso, and a non-null
 * dsTituloCustomizado overrides all four of them. It also converts vlValor by an exchange rate.
 * The *Specified properties all return the inherited _performanceOff flag, which under
 * XmlSerializer's Specified convention decides whether the matching members are written.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [XmlInclude(typeof(MMONFechamentoOnlineAdiantamentoHonorario))]
    [XmlInclude(typeof(MMONFechamentoOnlineHonorario))]
    [XmlInclude(typeof(MMONFechamentoOnlineNovoProcesso))]
    [XmlInclude(typeof(MMONFechamentoOnlineFracaoCausaGanha))]
    [XmlInclude(typeof(MMONFechamentoOnlineValorFixo))]
    [XmlInclude(typeof(MMONFechamentoOnlineValorFixoMensal))]
    [XmlInclude(typeof(MMONFechamentoOnlineBancoDeHoras))]
    [XmlInclude(typeof(MMONFechamentoOnlineDesconto))]
    [XmlInclude(typeof(MMONFechamentoOnlinePreFechamento))]
    [XmlInclude(typeof(MMONFechamentoOnlineCobrancaEventual))]
    [XmlInclude(typeof(MMONFechamentoOnlineCobrancaEventualTitulo))]
    [XmlInclude(typeof(MMONFechamentoOnlineEventoPerformance))]
    [XmlRoot(ElementName = "MFE")]
    public class MMONFechamentoOnlineEvento : MMONFechamentoOnlineEventoBase
	{
        /// <summary>
        /// _dtInclusaoRegistro defaults to DateTime.MinValue and the three _vlFechadoFaturado
        /// fields to decimal.MinValue, which act as unset markers. _vlTaxaCambioAtual starts at
        /// 1.0, so vlValorComCambio and ObterValorEmReais() return vlValor unchanged until a rate
        /// is set.
        /// </summary>
        private DateTime _dtInclusaoRegistro = DateTime.MinValue;
        private string _dsTituloCustomizado;
        private decimal _vlFechadoFaturadoCliente = decimal.MinValue;
        private decimal _vlFechadoFaturadoProcesso = decimal.MinValue;
        private decimal _vlFechadoFaturadoGrupo = decimal.MinValue;
        private decimal _vlTaxaCambioAtual = 1.0M;
        protected string _performanceContent;

        /// <summary>
        /// Orders events by ascending dtInclusaoRegistro for non-generic sorts. Both arguments must
        /// be MMONFechamentoOnlineEvento instances, because each one is cast directly.
        /// </summary>
        public class SortAscBy_DataInclusaoRegistro : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                return ((MMONFechamentoOnlineEvento)x).dtInclusaoRegistro.CompareTo(((MMONFechamentoOnlineEvento)y).dtInclusaoRegistro);
            }
        }

        public DateTime dtInclusaoRegistro
        {
            get { return this._dtInclusaoRegistro; }
            set { this._dtInclusaoRegistro = value; }
        }

        /// <summary>
        /// Mirrors the inherited cdGrupoDeProcessosParaCobranca; the setter ignores the value, so
        /// assigning to this property has no effect.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdGrupoDeProcessos
        {
            get { return this.cdGrupoDeProcessosParaCobranca; }
            set { }
        }

        /// <summary>
        /// DataReference points this at dsDescricao of MGrupoDeProcessosParaCobrancaSimples for the
        /// data layer to fill.
        /// </summary>
        [DataReference(typeof(MGrupoDeProcessosParaCobrancaSimples), "dsDescricao")]
        public string dsGrupoDeProcessosParaCobranca { get; set; }

        [NoAutoDataLayerFill]
        public string dsValor
        {
            get 
            {
                // The sign is dropped before formatting. Example: -1234.5 and 1234.5 both show as
                // the text Translate returns for nrMoeda under MoedaSigla, followed by 1,234.50.
                // The separators follow the current culture.
                decimal vlEmBaseAbsoluta = this.vlValor < decimal.Zero ? decimal.Negate(this.vlValor) : this.vlValor;

                return BindListObject.Translate(typeof(MoedaSigla), this.nrMoeda.ToString()) + vlEmBaseAbsoluta.ToString("#,##0.00"); 
            }
        }

        [NoAutoDataLayerFill]
        public string dsNumeroTitulo
        {
            get 
            {
                // The order of precedence is as follows. A custom title wins. Otherwise, when
                // cdProcesso is set, the result is dsNovoNroInterno if present, or else text built
                // from nrInterno plus the title, rito or external number. Without a process, the
                // text depends on whether cdClienteRegraDeCobranca or
                // cdGrupoDeProcessosParaCobranca is set.
                if (this.dsTituloCustomizado == null)
                {
                    if (this.cdProcesso != int.MinValue)
                    {
                        if (this.dsNovoNroInterno != null)
                            return this.dsNovoNroInterno;

                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        if (this.dsTitulo != null && this.dsTitulo.Trim() != "")
                        {
                            // Example: nrInterno N with dsTitulo "Acordo" gives "N - Título:
                            // Acordo " with a trailing space; a title made only of spaces counts
                            // as empty, because it is trimmed first.
                            sb.AppendFormat("{0} - Título: {1} ", this.nrInterno, this.dsTitulo);
                        }
                        else
                        {
                            // The placeholder text "Rito não definido" is treated the same as a
                            // missing rito.
                            if (this.dsNomeRitoProcesso != null && this.dsNomeRitoProcesso != ""
                                && this.dsNomeRitoProcesso != "Rito não definido")
                            {
                                sb.AppendFormat("{0} - Rito: {1} ", this.nrInterno, this.dsNomeRitoProcesso);
                            }
                            else if (this.dsNumeroProcessoExterno != null && this.dsNumeroProcessoExterno != "")
                            {
                                sb.AppendFormat("{0} - Número Externo: {1} ", this.nrInterno, this.dsNumeroProcessoExterno);
                            }
                            else if (this.nrTipoProcesso != RamosJudicial.Consultivo
                                && this.nrTipoProcesso != RamosJudicial.InternoEscritorio
                                && this.nrTipoProcesso != RamosJudicial.Contrato
                                && this.nrTipoProcesso != RamosJudicial.AnaliseDocumental
                                && this.nrTipoProcesso != RamosJudicial.Cobranca
                                && this.nrTipoProcesso != RamosJudicial.Societario)
                            {
                                // The format has only a {0} slot, so this branch and the else
                                // below both output nrInterno alone; their second argument is not
                                // printed.
                                sb.AppendFormat("{0}", this.nrInterno, "Número Externo, Título e Rito Não Definidos");
                            }
                            else
                            {
                                sb.AppendFormat("{0}", this.nrInterno, "Título e Rito Não Definidos");
                            }
                        }
                        return sb.ToString();
                    }
                    else if (this.cdClienteRegraDeCobranca != int.MinValue)
                    {
                        // Passes the enum's runtime type and its name to BindListObject.Translate
                        // to get the label that is quoted in the message.
                        return string.Format("Cobrança '{0}' do Cliente", BindListObject.Translate(this.nrTipoDeRegraDeCobranca.GetType(), this.nrTipoDeRegraDeCobranca.ToString()));
                    }
                    else if (this.cdGrupoDeProcessosParaCobranca != int.MinValue)
                    {
                        return "Regra de Cobrança do Grupo de Processo";
                    }
                    else 
                    {
                        return "Sem vínculo com processo";
                    }
                }
                else
                {
                    return this.dsTituloCustomizado;
                }
            }
        }

        [NoAutoDataLayerFill]
        public string dsInformacaoProcesso
        {
            get
            {
                // Unlike dsNumeroTitulo, this does not check cdProcesso, and when a title exists
                // it also appends the external number. A title that holds only spaces counts as
                // present here, because it is not trimmed.
                if (this.dsTituloCustomizado == null)
                {
                    if (this.dsNovoNroInterno != null)
                        return this.dsNovoNroInterno;

                    string dsInfo = null;
                    if (this.dsTitulo != null && this.dsTitulo != "")
                    {
                        if (this.dsNumeroProcessoExterno != null && this.dsNumeroProcessoExterno != "")
                        {
                            dsInfo = string.Format("{0} - Título: {1} - Número Externo: {2} ", this.nrInterno, this.dsTitulo, this.dsNumeroProcessoExterno);
                        }
                        else
                        {
                            dsInfo = string.Format("{0} - Título: {1} ", this.nrInterno, this.dsTitulo);
                        }
                    }
                    else
                    {
                        // Example: with an empty title, rito "Ordinário" and external number
                        // "123", the result is "N - Rito: Ordinário - Número Externo: 123 ". If
                        // the rito is "Rito não definido", the same data falls through to the
                        // external-number-only branch.
                        if (this.dsNumeroProcessoExterno != null && this.dsNumeroProcessoExterno != ""
                                && this.dsNomeRitoProcesso != null && this.dsNomeRitoProcesso != ""
                                && this.dsNomeRitoProcesso != "Rito não definido")
                        {
                            dsInfo = string.Format("{0} - Rito: {1} - Número Externo: {2} ", this.nrInterno, this.dsNomeRitoProcesso, this.dsNumeroProcessoExterno);
                        }
                        else if (this.dsNomeRitoProcesso != null && this.dsNomeRitoProcesso != ""
                                && this.dsNomeRitoProcesso != "Rito não definido")
                        {
                            dsInfo = string.Format("{0} - Rito: {1} ", this.nrInterno, this.dsNomeRitoProcesso);
                        }
                        else if (this.dsNumeroProcessoExterno != null && this.dsNumeroProcessoExterno != "")
                        {
                            dsInfo = string.Format("{0} - Número Externo: {1} ", this.nrInterno, this.dsNumeroProcessoExterno);
                        }
                        else if (this.nrTipoProcesso != RamosJudicial.Consultivo
                                && this.nrTipoProcesso != RamosJudicial.InternoEscritorio
                                && this.nrTipoProcesso != RamosJudicial.Contrato
                                && this.nrTipoProcesso != RamosJudicial.AnaliseDocumental
                                && this.nrTipoProcesso != RamosJudicial.Cobranca
                                && this.nrTipoProcesso != RamosJudicial.Societario)
                        {
                            // As in dsNumeroTitulo, only {0} is formatted, so both of these final
                            // branches yield nrInterno alone.
                            dsInfo = string.Format("{0}", this.nrInterno, "Número Externo, Título e Rito Não Definidos");
                        }
                        else
                        {
                            dsInfo = string.Format("{0}", this.nrInterno, "Título e Rito Não Definidos");
                        }
                    }
                    return dsInfo;
                }
                else
                {
                    return this.dsTituloCustomizado;
                }
            }
        }
        [NoAutoDataLayerFill]
        public string dsNroInternoOuRito
        {
            get
            {
                // With no title, this does not skip an empty or placeholder rito: it prints "N -
                // Rito: " followed by dsNomeRitoProcesso, and a null rito leaves that slot blank.
                if (this.dsTituloCustomizado == null)
                {
                    if (this.dsTitulo != null && this.dsTitulo != "")
                    {
                        return string.Format("{0} - Título: {1} ", this.nrInterno, this.dsTitulo);
                    }
                    else
                    {
                        return string.Format("{0} - Rito: {1} ", this.nrInterno, this.dsNomeRitoProcesso);
                    }
                }
                else
                {
                    return this.dsTituloCustomizado;
                }
            }
        }
        [NoAutoDataLayerFill]
        public string dsNroInternoETitulo
        {
            get
            {
                // Prints nrInterno alone when there is no title; it does not consider the rito or
                // the external number.
                if (this.dsTituloCustomizado == null)
                {
                    if (this.dsTitulo != null && this.dsTitulo != "")
                    {
                        return string.Format("{0} - Título: {1} ", this.nrInterno, this.dsTitulo);
                    }
                    else
                    {
                        return string.Format("{0}", this.nrInterno);
                    }
                }
                else
                {
                    return this.dsTituloCustomizado;
                }
            }
        }


        /// <summary>
        /// Any non-null value, even an empty string, replaces the output of dsNumeroTitulo,
        /// dsInformacaoProcesso, dsNroInternoOuRito and dsNroInternoETitulo.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsTituloCustomizado
        {
            get { return this._dsTituloCustomizado; }
            set { this._dsTituloCustomizado = value; }
        }
        /// <summary>
        /// Kept out of data-layer fill, so it holds only what a caller assigns; decimal.MinValue
        /// means not set.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlFechadoFaturadoCliente
        {
            get { return this._vlFechadoFaturadoCliente; }
            set { this._vlFechadoFaturadoCliente = value; }
        }
        [NoAutoDataLayerFill]
        public decimal vlFechadoFaturadoProcesso
        {
            get { return this._vlFechadoFaturadoProcesso; }
            set { this._vlFechadoFaturadoProcesso = value; }
        }
        [NoAutoDataLayerFill]
        public decimal vlFechadoFaturadoGrupo
        {
            get { return this._vlFechadoFaturadoGrupo; }
            set { this._vlFechadoFaturadoGrupo = value; }
        }
        /// <summary>
        /// The multiplier that vlValorComCambio and the parameterless ObterValorEmReais apply to
        /// vlValor; it is 1.0 by default.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlTaxaCambioAtual 
        {
            get { return this._vlTaxaCambioAtual; }
            set {this._vlTaxaCambioAtual = value;}
        }
        
        [NoAutoDataLayerFill]
        public decimal vlValorComCambio
        {
            get
            {
                // Applies the rate regardless of currency; an unset vlValor (decimal.MinValue
                // marker) gives 0.
                if (this.vlValor == decimal.MinValue)
                    return 0.0M;
                // Example: a vlValor of 100 with a vlTaxaCambioAtual of 5.2 gives 520.
                return this.vlValor * this.vlTaxaCambioAtual;
            }
        }
        /// <summary>
        /// Uses the caller's rate instead of vlTaxaCambioAtual and converts every currency except
        /// Moeda.Real, including Moeda.None; an unset vlValor returns 0. Example: a vlValor of 10
        /// in a non-Real currency at rate 5 returns 50, while in Real it returns 10.
        /// </summary>
        public decimal ObterValorEmReais(decimal TaxaDeCambio)
        {
            decimal nRetorno = 0.0M;
            if (this.vlValor != decimal.MinValue)
            {
                nRetorno = this.vlValor;

                if (this.nrMoeda != Moeda.Real)
                {
                    nRetorno = TaxaDeCambio * nRetorno;
                }
            }
            return nRetorno;
        }

        /// <summary>
        /// Uses the stored vlTaxaCambioAtual and leaves both Moeda.None and Moeda.Real unconverted,
        /// so the two overloads give different results for Moeda.None whenever the rate is not 1.
        /// </summary>
        public decimal ObterValorEmReais()
        {
            decimal nRetorno = 0.0M;
            if (this.vlValor != decimal.MinValue)
            {
                nRetorno = this.vlValor;

                if (this.nrMoeda != Moeda.None && this.nrMoeda != Moeda.Real)
                {
                    nRetorno = this._vlTaxaCambioAtual * nRetorno;
                }
            }
            return nRetorno;
        }



		/// <summary>
		/// Serialized as element PC; the backing field is protected, so subclasses may also read or
		/// write it directly.
		/// </summary>
		[NoAutoDataLayerFill]
		[System.Xml.Serialization.XmlElement("PC")]
		public virtual string PerformanceContent
		{
			get
			{
				return this._performanceContent;
			}
			set
			{
				this._performanceContent = value;
			}
		}
		/// <summary>
		/// XmlSerializer writes dtInclusaoRegistro only when this returns true, so while the
		/// inherited _performanceOff is false that member is left out of the XML; the setter
		/// ignores assigned values.
		/// </summary>
		[XmlIgnore]
		[NoAutoDataLayerFill]
		public bool dtInclusaoRegistroSpecified
		{
			get
			{
				return this._performanceOff;
			}
			set
			{}
		}
		/// <summary>
		/// Applies the same _performanceOff rule to cdGrupoDeProcessos.
		/// </summary>
		[XmlIgnore]
		[NoAutoDataLayerFill]
		public bool cdGrupoDeProcessosSpecified
		{
			get
			{
				return this._performanceOff;
			}
			set
			{}
		}
		/// <summary>
		/// This and the Specified properties below apply that rule to their members, so turning
		/// _performanceOff on writes all seven optional members together.
		/// </summary>
		[XmlIgnore]
		[NoAutoDataLayerFill]
		public bool dsTituloCustomizadoSpecified { get { return this._performanceOff; } set { } }
		[XmlIgnore]
		[NoAutoDataLayerFill]
		public bool vlFechadoFaturadoClienteSpecified { get { return this._performanceOff; } set { } }
		[XmlIgnore]
		[NoAutoDataLayerFill]
		public bool vlFechadoFaturadoProcessoSpecified { get { return this._performanceOff; } set { } }
		[XmlIgnore]
		[NoAutoDataLayerFill]
		public bool vlFechadoFaturadoGrupoSpecified { get { return this._performanceOff; } set { } }
		[XmlIgnore]
		[NoAutoDataLayerFill]
		public bool vlTaxaCambioAtualSpecified { get { return this._performanceOff; } set { } }
	}
}
