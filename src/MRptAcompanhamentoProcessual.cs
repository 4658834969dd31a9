/*
 * Shapes process follow-up report data. MRptAcompanhamentoProcessual holds one process's texts,
 * parties, values and dates, plus arrays of progress entries and dated appointments or activities,
 * and exposes read-only strings that format its date and money values. Each money string pairs a
 * decimal with its own Moeda field and goes through GetMoeda, which picks a culture for each
 * currency. MCompromissoAtividadeProcesso builds a labelled description from its type and subject,
 * ComparaDatasAtividadesCompromissos orders those items by date, and
 * SortAscBy_dsNomeClientecdProcessodsNivel orders report rows by client name, client code and
 * level.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    #region - Report -
    [Serializable()]
    public class MRptAcompanhamentoProcessual
    {
        string _nrInterno;
        string _dsNumeroExterno;
        string _dsNomeCliente;
        string _nrTipoText;
        string _nrSituacaoText;
        string _dsNomeRito;
        string _dsObservacoes;
        string _dsTitulo;
        string _dsAssunto;


        /// <summary>
        /// Numeric fields start at their type's minimum value. For the three decimals that minimum
        /// is negative, so the formatting getters below print zero until a real value is set.
        /// </summary>
        int _cdCliente = Int32.MinValue;
        int _cdProcesso = Int32.MinValue;
        string _dsNivel;
        string _dsHierarquia;
        string _dsPoloAtivo;
        string _dsPoloPassivo;
        string _dsPoloTerceiro;
        string _dsResponsaveis;
        MAndamentoSimples[] _Andamentos;
        MCompromissoAtividadeProcesso[] _CompromissosAtividades;
        decimal _vlCausa = Decimal.MinValue;
        string _dsFase;
        decimal _vlPrevistoCausa = Decimal.MinValue;
        decimal _vlContingencia = Decimal.MinValue;
        string _dsExito;
        DateTime _dtDistribuicao = DateTime.MinValue;
        /// <summary>
        /// Currencies start at Moeda.None, which GetMoeda rejects with NotImplementedException, so
        /// each dsValor string property throws until its matching Moeda property is set.
        /// </summary>
        Moeda _moedaCausa = Moeda.None;
        Moeda _moedaContingencia = Moeda.None;
        Moeda _moedaPrevistoCausa = Moeda.None;

        #region Nova formatação de datas e Mudanças de propriedades read-only

        [NoAutoDataLayerFill()]
        public string dsDistribuicao
        {
            // Returns the date as day/month/year, so 2021-03-15 becomes 15/03/2021, with '/'
            // taking the current culture's date separator. Any date up to 1 January 1900,
            // including the DateTime.MinValue default, gives an empty string.
            get
            {
                if (dtDistribuicao > new DateTime(1900, 1, 1))
                    return _dtDistribuicao.ToString("dd/MM/yyyy");
                else
                    return "";
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorDaCausa
        {
            get
            {
                // Negative amounts, including the Decimal.MinValue default, are shown as zero in
                // the same currency. For example, 1234.5 in Real is printed with pt-BR separators
                // as 1.234,50 after the real symbol.
                if (_vlCausa >= 0)
                    return GetMoeda(_moedaCausa, _vlCausa);
                else
                    return  GetMoeda(_moedaCausa, 0);
            }
        }

        /// <summary>
        /// Maps each supported currency to a specific culture and applies the standard "C" currency
        /// format, so the symbol, its position and the separators follow that culture; euro uses
        /// fr-FR, which puts the symbol after the amount. Any other value, including None, throws.
        /// </summary>
        private string GetMoeda(Moeda moeda, decimal valor)
        {
            switch (moeda)
            {
                case Moeda.DolarAmericano:
                    return valor.ToString("C", System.Globalization.CultureInfo.CreateSpecificCulture("en-US") );
                case Moeda.Euro:
                    return valor.ToString("C", System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR"));
                case Moeda.Real:
                    return valor.ToString("C", System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR"));
                default:
                    throw new NotImplementedException("Moeda não implementada");
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorPrevistoDaCausa
        {
            get
            {
                // Same rule as dsValorDaCausa, formatted with MoedaPrevistoCausa; a negative
                // forecast becomes zero.
                if (_vlPrevistoCausa >= 0)
                    return GetMoeda(_moedaPrevistoCausa, _vlPrevistoCausa);
                else
                    return GetMoeda(_moedaPrevistoCausa, 0);
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorContingencia
        {
            get
            {
                // Same negative-to-zero rule, formatted with MoedaContingencia.
                if (_vlContingencia >= 0)
                    return GetMoeda(_moedaContingencia, _vlContingencia);
                else
                    return GetMoeda(_moedaContingencia, 0);
            }
        }



        
        #endregion

        #region Propriedades

        /// <summary>
        /// The text properties from here to dsAssunto carry NoAutoDataLayerFill, like the formatted
        /// properties above; the properties from cdProcesso onward do not.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrInterno
        {
            get { return _nrInterno; }
            set { _nrInterno = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsNumeroExterno
        {
            get { return _dsNumeroExterno; }
            set { _dsNumeroExterno = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        [NoAutoDataLayerFill()]
        public string nrTipoText
        {
            get { return _nrTipoText; }
            set { _nrTipoText = value; }
        }

        [NoAutoDataLayerFill()]
        public string nrSituacaoText
        {
            get { return _nrSituacaoText; }
            set { _nrSituacaoText = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsNomeRito
        {
            get { return _dsNomeRito; }
            set { _dsNomeRito = value; }
        }
        
        [NoAutoDataLayerFill()]
        public string dsObservacoes
        {
            get { return _dsObservacoes; }
            set { _dsObservacoes = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsAssunto
        {
            get { return _dsAssunto; }
            set { _dsAssunto = value; }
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

        public string dsNivel
        {
            get { return _dsNivel; }
            set { _dsNivel = value; }
        }

        public string dsHierarquia
        {
            get
            {
                // Null and empty both read back as the fixed text "Foro não definido", so callers
                // never see an empty value here, even though the setter stores whatever it gets.
                if (_dsHierarquia != null && _dsHierarquia != "")
                    return _dsHierarquia;
                else
                    return "Foro não definido";
            }
            set { _dsHierarquia = value; }
        }

        public string dsPoloAtivo
        {
            get { return _dsPoloAtivo; }
            set { _dsPoloAtivo = value; }
        }

        public string dsPoloPassivo
        {
            get { return _dsPoloPassivo; }
            set { _dsPoloPassivo = value; }
        }

        public string dsPoloTerceiro
        {
            get { return _dsPoloTerceiro; }
            set { _dsPoloTerceiro = value; }
        }

        public string dsResponsaveis
        {
            get { return _dsResponsaveis; }
            set { _dsResponsaveis = value; }
        }

        /// <summary>
        /// The array reference is stored and returned as is, and it stays null unless assigned.
        /// </summary>
        public MAndamentoSimples[] Andamentos
        {
            get { return _Andamentos; }
            set { _Andamentos = value; }
        }

        public MCompromissoAtividadeProcesso[] CompromissosAtividades
        {
            get { return _CompromissosAtividades; }
            set { _CompromissosAtividades = value; }
        }

        public string dsFase
        {
            get { return _dsFase; }
            set { _dsFase = value; }
        }

        public decimal vlCausa
        {
            get { return _vlCausa; }
            set { _vlCausa = value; }
        }

        public decimal vlPrevistoCausa
        {
            get { return _vlPrevistoCausa; }
            set { _vlPrevistoCausa = value; }
        }

        public decimal vlContingencia
        {
            get { return _vlContingencia; }
            set { _vlContingencia = value; }
        }

        public string dsExito
        {
            get { return _dsExito; }
            set { _dsExito = value; }
        }

        public DateTime dtDistribuicao
        {
            get { return _dtDistribuicao; }
            set { _dtDistribuicao = value; }
        }

        public Moeda MoedaCausa
        {
            get { return _moedaCausa; }
            set { _moedaCausa = value; }
        }

        public Moeda MoedaContingencia
        {
            get { return _moedaContingencia; }
            set { _moedaContingencia = value; }
        }

        public Moeda MoedaPrevistoCausa
        {
            get { return _moedaPrevistoCausa; }
            set { _moedaPrevistoCausa = value; }
        }

        #endregion
    }
    #endregion

    #region - CompromissoAtividadeProcesso -

    /// <summary>
    /// One dated item in a process's agenda, whose display text depends on its type.
    /// </summary>
    [Serializable()]
    public class MCompromissoAtividadeProcesso : IMessage
    {
        private int _cdProcesso = Int32.MinValue;
        private string _dsAssunto;
        private DateTime _dtData = DateTime.MinValue;
        private TipoDeCompromisso _nrTipo = TipoDeCompromisso.None;
        private string _dsDescricaoCompleto;
             
        #region Propriedades
        
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public string dsDescricaoCompleto
        {
            get
            {
                // Labels the subject by type: a Prazo item with subject "Contestação" reads "Prazo
                // - Contestação". The None default reads as an external activity. A type value not
                // listed returns the bare subject, and a null subject under a listed type still
                // yields the label alone.
                switch (nrTipo)
                {
                    case TipoDeCompromisso.Publicacao:
                        return "Publicação - " + _dsAssunto;
                    case TipoDeCompromisso.Prazo:
                        return "Prazo - " + _dsAssunto;
                    case TipoDeCompromisso.DeTrabalho:
                        return "Compromisso - " + _dsAssunto;
                    case TipoDeCompromisso.None:
                        return "Atividade Externa - " + _dsAssunto;
                    default: return _dsAssunto;
                }
            }
            set { _dsDescricaoCompleto = value; }
        }

        public string dsAssunto
        {
            get { return _dsAssunto; }
            set { _dsAssunto = value; }
        }
        
        public DateTime dtData
        {
            get { return _dtData; }
            set { _dtData = value; }
        }

        public TipoDeCompromisso nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }
    
        #endregion
    }

    /// <summary>
    /// Non-generic comparer for sorting arrays or ArrayLists of MCompromissoAtividadeProcesso
    /// items.
    /// </summary>
    public class ComparaDatasAtividadesCompromissos : IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            // Orders ascending by dtData. Both arguments are cast directly, so an object of
            // another type raises InvalidCastException and a null argument raises
            // NullReferenceException.
            return (((MCompromissoAtividadeProcesso)x).dtData.CompareTo(((MCompromissoAtividadeProcesso)y).dtData));
        }

        #endregion
    }
    #endregion

    #region - SortAscBy_dsNomeClientecdProcessodsNivel -

    public class SortAscBy_dsNomeClientecdProcessodsNivel : IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            MRptAcompanhamentoProcessual x1 = (MRptAcompanhamentoProcessual)x;
            MRptAcompanhamentoProcessual y1 = (MRptAcompanhamentoProcessual)y;

            // Compares client name first, then client code, then level, using culture-sensitive
            // string ordering; two rows with the same client name and code fall through to
            // dsNivel. The x row's dsNomeCliente, and on ties its dsNivel, must not be null, since
            // CompareTo is called on them.
            int compare = x1.dsNomeCliente.CompareTo(y1.dsNomeCliente);

            if (compare == 0)
            {
                // cdProcesso takes no part in the ordering; ties on name are broken by cdCliente.
                int cliente = x1.cdCliente.CompareTo(y1.cdCliente);

                if (cliente == 0)
                    return x1.dsNivel.CompareTo(y1.dsNivel);
                return cliente;
            }

            return compare;           
        }

        #endregion
    }

    #endregion
}
