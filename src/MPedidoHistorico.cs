/*
 * Holds one history entry tagged with table TPedidoHistorico. It records requested, contingent and
 * granted amounts, each with a Moeda value, plus a success expectation, decision data, a
 * justification and a situation. ObservacaoDecisao and four read-only text properties are marked
 * NoAutoDataLayerFill. The text properties turn enum values into display strings through
 * EnumHelper and BindListObject, recomputing on every read.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableNameAttribute("TPedidoHistorico")]
    public class MPedidoHistorico : IMessage
    {
        /// <summary>
        /// Keys start at int.MinValue and two amounts at decimal.MinValue, so an unassigned value
        /// differs from a real 0. Enum fields start at their None member and dates at
        /// DateTime.MinValue.
        /// </summary>
        private int _cdPedidoHistorico = int.MinValue;
        private int _cdProcessoExpectativaReivindicacao = int.MinValue;
        private int _cdProcessoDecisao = int.MinValue;
        private decimal _vlSolicitado = decimal.MinValue;
        private Moeda _nrMoedaSolicitado = Moeda.None;
        private decimal _vlContigenciado = decimal.MinValue;
        private Moeda _nrMoedaContigenciado = Moeda.None;
        private ExpectavivaReivindicacao _nrPorcentagemExito = ExpectavivaReivindicacao.None;
        private DateTime _dtInclusaoRegistro = DateTime.MinValue;
        private Moeda _nrMoedaDeferido = Moeda.None;
        private DateTime _dtDecisao = DateTime.MinValue;
        private string _ObservacaoDecisao;
        /// <summary>
        /// Unlike vlSolicitado and vlContigenciado, this has no initializer and starts at 0m.
        /// </summary>
        private decimal _vlDeferido;
        private String _dsJustificativaPedido;

        /// <summary>
        /// Starts at default(eSituacaoDePedido), whose underlying value is 0.
        /// </summary>
        private eSituacaoDePedido _nrSituacao;

        [PrimaryKeyAttribute(), IdentityAttribute()]
        public int cdPedidoHistorico
        {
            set { _cdPedidoHistorico = value; }
            get { return _cdPedidoHistorico; }
        }

        /// <summary>
        /// Marked NoAutoDataLayerFill even though it has a setter and backing field. It is null
        /// until assigned.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string ObservacaoDecisao
        {
            set { _ObservacaoDecisao = value; }
            get { return _ObservacaoDecisao; }
        }

        public DateTime dtInclusaoRegistro
        {
            set { _dtInclusaoRegistro = value; }
            get { return _dtInclusaoRegistro; }
        }

        public int cdProcessoExpectativaReivindicacao
        {
            set { _cdProcessoExpectativaReivindicacao = value; }
            get { return _cdProcessoExpectativaReivindicacao; }
        }

        public int cdProcessoDecisao
        {
            set { _cdProcessoDecisao = value; }
            get { return _cdProcessoDecisao; }
        }

        public decimal vlDeferido
        {
            set { _vlDeferido = value; }
            get { return _vlDeferido; }
        }

        public decimal vlSolicitado
        {
            set { _vlSolicitado = value; }
            get { return _vlSolicitado; }
        }

        public Moeda nrMoedaSolicitado
        {
            get { return _nrMoedaSolicitado; }
            set { _nrMoedaSolicitado = value; }
        }

        public Moeda nrMoedaDeferido
        {
            get { return _nrMoedaDeferido; }
            set { _nrMoedaDeferido = value; }
        }

        public Moeda nrMoedaContigenciado
        {
            set { _nrMoedaContigenciado = value; }
            get { return _nrMoedaContigenciado; }
        }

        public decimal vlContigenciado
        {
            set { _vlContigenciado = value; }
            get { return _vlContigenciado; }
        }

        public ExpectavivaReivindicacao nrPorcentagemExito
        {
            set { _nrPorcentagemExito = value; }
            get { return _nrPorcentagemExito; }
        }

        public DateTime dtDecisao
        {
            get { return _dtDecisao; }
            set { _dtDecisao = value; }
        }

        public String dsJustificativaPedido
        {
            get { return _dsJustificativaPedido; }
            set { _dsJustificativaPedido = value; }
        }

        public eSituacaoDePedido nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        /// <summary>
        /// Read-only. It passes the ToString name of _nrSituacao to
        /// EnumHelper&lt;eSituacaoDePedido&gt;.GetEnumDescription and returns the result. A value
        /// with no named member yields its digits as that string.
        /// </summary>
        [NoAutoDataLayerFill()]
        public String dsSituacao
        {
            get { return EnumHelper<eSituacaoDePedido>.GetEnumDescription(_nrSituacao.ToString()); }
        }

        /// <summary>
        /// Passes typeof(ExpectavivaReivindicacao) and the member name to BindListObject.Translate.
        /// With the starting value None, it sends "None".
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrPorcentagemExitoText
        {
            get { return BindListObject.Translate(typeof(ExpectavivaReivindicacao), this.nrPorcentagemExito.ToString()); }
        }

        /// <summary>
        /// Same pattern for the requested currency: the starting Moeda.None is sent as "None" along
        /// with typeof(Moeda).
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrMoedaSolicitadoText
        {
            get
            {
                return BindListObject.Translate(typeof(Moeda), this.nrMoedaSolicitado.ToString());
            }
        }

        /// <summary>
        /// Reads the property rather than the field, so it reflects the latest value set.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrMoedaContigenciadoText
        {
            get
            {
                return BindListObject.Translate(typeof(Moeda), this.nrMoedaContigenciado.ToString());
            }
        }

        /// <summary>
        /// Same translation for the granted currency, whose field starts at Moeda.None while
        /// vlDeferido starts at 0.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrMoedaDeferidoText
        {
            get
            {
                return BindListObject.Translate(typeof(Moeda), this.nrMoedaDeferido.ToString());
            }
        }
    }
}
