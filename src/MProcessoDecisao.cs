/*
 * Holds one decision record for a case as a serializable message mapped to table TProcessoDecisao,
 * with cdProcessoDecisao as its identity key. Column-backed fields start at sentinels until they
 * are assigned: Int32.MinValue, DateTime.MinValue, -1, None, false or null. Members flagged
 * NoAutoDataLayerFill hold related data instead: the per-value lines in Valores, MParte objects
 * for the two lawyers and the judge, the decision text and a translated label for nrExitoPerda. No
 * code here links those objects to their id fields, so each side has to be set on its own.
 */
#region Usings

using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System.ComponentModel.DataAnnotations;

#endregion

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcessoDecisao")]
    public class MProcessoDecisao : IMessage
    {
        #region Atributos
        #region cdProcessoDecisao -- esta é PK-FK
        /// <summary>
        /// Int32.MinValue is the starting value of every int id in this class until the identity
        /// column or a caller sets it.
        /// </summary>
        int _cdProcessoDecisao = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdProcessoDecisao
        {
            get { return _cdProcessoDecisao; }
            set { _cdProcessoDecisao = value; }
        }
        #endregion
        #region nrExitoPerda
        ValorApuradoExitoPerda _nrExitoPerda = ValorApuradoExitoPerda.None;
        public ValorApuradoExitoPerda nrExitoPerda
        {
            get { return _nrExitoPerda; }
            set { _nrExitoPerda = value; }
        }
        #endregion
        /// <summary>
        /// Computed on each read, with no backing field and no setter. The name of the current
        /// nrExitoPerda value ("None" by default) is passed together with its enum type to
        /// BindListObject.Translate.
        /// </summary>
        [NoAutoDataLayerFill]
        public String nrExitoPerdaText
        {
            get { return BindListObject.Translate(typeof(ValorApuradoExitoPerda), nrExitoPerda.ToString()); }
        }
        #region cdDecisao
        int _cdDecisao = Int32.MinValue;
        public int cdDecisao
        {
            get { return _cdDecisao; }
            set { _cdDecisao = value; }
        }
        #endregion
        #region cdProcesso
        int _cdProcesso = Int32.MinValue;
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        #endregion
        #region dtOcorrencia
        DateTime _dtOcorrencia = DateTime.MinValue;
        public DateTime dtOcorrencia
        {
            get { return _dtOcorrencia; }
            set { _dtOcorrencia = value; }
        }
        #endregion

        #region vlDeferido
        /// <summary>
        /// Starts at -1 rather than 0, so an amount that was never assigned stays distinct from a
        /// deferred amount of zero.
        /// </summary>
        decimal _vlDeferido = -1;
        public decimal vlDeferido
        {
            get { return _vlDeferido; }
            set { _vlDeferido = value; }
        }
        #endregion
        #region dsObservacao
        string _dsObservacao = null;
        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }
        #endregion

        #region cdParteAdvDefesa
        int _cdParteAdvDefesa = Int32.MinValue;
        public int cdParteAdvDefesa
        {
            get { return _cdParteAdvDefesa; }
            set { _cdParteAdvDefesa = value; }
        }
        #endregion

        #region cdParteAdvAcusacao
        int _cdParteAdvAcusacao = Int32.MinValue;
        public int cdParteAdvAcusacao
        {
            get { return _cdParteAdvAcusacao; }
            set { _cdParteAdvAcusacao = value; }
        }
        #endregion

        #region cdParteJuiz
        int _cdParteJuiz = Int32.MinValue;
        public int cdParteJuiz
        {
            get { return _cdParteJuiz; }
            set { _cdParteJuiz = value; }
        }
        #endregion

        #region inDeEncerramento
        bool _inDeEncerramento = false;
        public bool inDeEncerramento
        {
            get { return _inDeEncerramento; }
            set { _inDeEncerramento = value; }
        }
        #endregion
        #region Valores
        /// <summary>
        /// Child value lines for this decision. Each MProcessoDecisaoValor carries its own
        /// cdProcessoDecisao, and nothing here copies this object's key into them.
        /// </summary>
        MProcessoDecisaoValor[] _valores = null;
        [NoAutoDataLayerFill]
        public MProcessoDecisaoValor[] Valores
        {
            get { return _valores; }
            set { _valores = value; }
        }
        #endregion

        /// <summary>
        /// Auto-property with no initializer, so it is null until a caller assigns it.
        /// </summary>
        [NoAutoDataLayerFill]
        public MValorPrevistoDePedido[] ValoresPrevistosASeremAlterados { get; set; }

        #region AdvAcusacao
        /// <summary>
        /// Holds the full MParte for the accusation lawyer. Setting it does not change
        /// cdParteAdvAcusacao, and setting the id does not change this object; the same holds for
        /// AdvDefesa and Juiz.
        /// </summary>
        MParte _advAcusacao = null;
        [NoAutoDataLayerFill]
        public MParte AdvAcusacao
        {
            get { return _advAcusacao; }
            set { _advAcusacao = value; }
        }
        #endregion
        #region AdvDefesa
        MParte _advDefesa = null;
        [NoAutoDataLayerFill]
        public MParte AdvDefesa
        {
            get { return _advDefesa; }
            set { _advDefesa = value; }
        }
        #endregion
        #region Juiz
        MParte _juiz = null;
        [NoAutoDataLayerFill]
        public MParte Juiz
        {
            get { return _juiz; }
            set { _juiz = value; }
        }
        #endregion

        #region dsDecisao
        /// <summary>
        /// Flagged NoAutoDataLayerFill although it is a plain string, unlike dsObservacao, which
        /// carries no such flag.
        /// </summary>
        string _dsDecisao = null;
        [NoAutoDataLayerFill]
        public string dsDecisao
        {
            get { return _dsDecisao; }
            set { _dsDecisao = value; }
        }
        #endregion
        #endregion
    }
}
