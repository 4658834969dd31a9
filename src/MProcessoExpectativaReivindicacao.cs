/*
 * Extends MProcessoExpectativaReivindicacaoBase with text taken from joined tables and with
 * related data that is filled elsewhere. The two Join attributes left-join _MPedidoCausa on
 * cdPedidoCausa and MMotivoDePedir on cdMotivoDePedir. The DataReference attributes take
 * dsPedidoCausa and dsMotivoDePedir from those tables. Historico feeds the two read-only
 * properties that report the deferred value and the currency of the latest dated decision. Equals
 * compares a fixed set of fields.
 */
#region Usings

using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel.DataAnnotations;

#endregion

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// XmlInclude and SoapInclude let the XML and SOAP serializers accept a
    /// MProcessoExpectativaReivindicacao3 instance wherever this type is declared.
    /// </summary>
    [Serializable]
    [DefaultTableName("TProcessoExpectativaReivindicacao")]
    [Join(typeof(MProcessoExpectativaReivindicacao),"cdPedidoCausa",JoinType.LeftOuterJoin,typeof(_MPedidoCausa),"cdPedidoCausa")]
    [Join(typeof(MProcessoExpectativaReivindicacao), "cdMotivoDePedir", JoinType.LeftOuterJoin, typeof(MMotivoDePedir), "cdMotivoDePedir")]
    [XmlInclude(typeof(MProcessoExpectativaReivindicacao3))]
    [SoapInclude(typeof(MProcessoExpectativaReivindicacao3))]
    public class MProcessoExpectativaReivindicacao : MProcessoExpectativaReivindicacaoBase
    {
        #region Atributos
        #region dsPedidoCausa
        string _dsPedidoCausa = null;
        [DataReference(typeof(_MPedidoCausa),"dsPedidoCausa")]
        //Varchar(300)
        public string dsPedidoCausa
        {
            get { return _dsPedidoCausa; }
            set { _dsPedidoCausa = value; }
        }
        #endregion


        #region vinculoPedidoParte
        MProcessoExpectativaReivindicacaoParte[] _vinculoPedidoParte = null;
        [NoAutoDataLayerFill()]
        public MProcessoExpectativaReivindicacaoParte[] VinculoPedidoParte
        {
            get { return _vinculoPedidoParte; }
            set { _vinculoPedidoParte = value; }
        }
        #endregion
        #region Partes
        MParte[] _Partes = null;
        [NoAutoDataLayerFill()]
        public MParte[] Partes
        {
            get { return _Partes; }
            set { _Partes = value; }
        }
        #endregion

        [NoAutoDataLayerFill]
        public string ValorDeferidoPelaUltimaDecisao
        {
            get
            {
                // A null or empty Historico returns "-" straight away.
                if (Historico != null && Historico.Length > 0)
                {
                    // Only entries whose dtDecisao is not DateTime.MinValue count. The query is
                    // deferred, so it runs once for Count and again for the ordering.
                    var casesWithDeferidoDecision = from h in Historico
                                                    where h.dtDecisao != DateTime.MinValue
                                                    select h;

                    if (casesWithDeferidoDecision != null && casesWithDeferidoDecision.Count() > 0)
                    {
                        // The latest dtDecisao wins, and on equal dates the later
                        // dtInclusaoRegistro wins. Example: A is decided on day 10 and included on
                        // day 11 with 500; B is decided on day 10 and included on day 12 with 700;
                        // C has no dtDecisao. C is filtered out and B outranks A, so the result is
                        // 700.00, with separators following the current culture.
                        var Last = (from l in casesWithDeferidoDecision
                                    orderby l.dtDecisao descending, l.dtInclusaoRegistro descending
                                    select l).First();

                        return string.Format("{0:N2}", Last.vlDeferido);
                    }
                }

                return "-";
            }
        }

        /// <summary>
        /// Currency of the latest dated decision, or "-" under the same empty cases as above. Ties
        /// on dtDecisao are broken by dtInclusaoRegistro, so it comes from the same entry as
        /// ValorDeferidoPelaUltimaDecisao.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrMoedaDeferidoPelaUltimaDecisao
        {
            get
            {
                if (Historico != null && Historico.Length > 0)
                {
                    var casesWithDeferidoDecision = from h in Historico
                                                    where h.dtDecisao != DateTime.MinValue
                                                    select h;

                    if (casesWithDeferidoDecision != null && casesWithDeferidoDecision.Count() > 0)
                    {
                        var Last = (from l in casesWithDeferidoDecision
                                    orderby l.dtDecisao descending, l.dtInclusaoRegistro descending
                                    select l).First();

                        return Last.nrMoedaDeferidoText;
                    }
                }

                return "-";
            }
        }
        #region Historico
        /// <summary>
        /// Null until a caller assigns it. Both latest-decision properties read it on every access.
        /// </summary>
        MPedidoHistorico[] _historico = null;
        [NoAutoDataLayerFill()]
        public MPedidoHistorico[] Historico
        {
            get { return _historico; }
            set { _historico = value; }
        }
        #endregion

        #region dsMotivoDePedir
        string _dsMotivoDePedir = null;
        [DataReference(typeof(MMotivoDePedir), "dsMotivoDePedir")]
        //Varchar(300)
        public string dsMotivoDePedir
        {
            get { return _dsMotivoDePedir; }
            set { _dsMotivoDePedir = value; }
        }
        #endregion


        #endregion 

        #region Comparar PropRes

        /// <summary>
        /// Returns true only for a MProcessoExpectativaReivindicacao, or a subclass instance, whose
        /// ten listed fields equal this one's; null or any other type returns false. Strings
        /// compare by value and decimals by numeric value, so 5.0 equals 5.00. Fields left out,
        /// such as cdMotivoDePedir, dsMotivoDePedir, the dates, nrSituacao and Historico, do not
        /// affect the result.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MProcessoExpectativaReivindicacao)
            {
                MProcessoExpectativaReivindicacao covert = (MProcessoExpectativaReivindicacao)obj;
                if (
                    covert.cdPedidoCausa == this.cdPedidoCausa &&
                    covert.cdProcesso == this.cdProcesso &&
                    covert.cdProcessoExpectativaReivindicacao == this.cdProcessoExpectativaReivindicacao &&
                    covert.dsJustificativaPedido == this.dsJustificativaPedido &&
                    covert.dsPedidoCausa == this.dsPedidoCausa &&
                    covert.nrMoedaContigenciado == this.nrMoedaContigenciado &&
                    covert.nrMoedaSolicitado == this.nrMoedaSolicitado &&
                    covert.nrPorcentagemExito == this.nrPorcentagemExito &&
                    covert.vlContigenciado == this.vlContigenciado &&
                    covert.vlSolicitado == this.vlSolicitado)
                    return true;
            }

            return false;
        }



        #endregion
    }
}
