/*
 * Maps a process left-joined to its hearing appointments into an
 * IProcessoCompromissoTituloCobranca message. It follows the same pattern as the external-activity
 * message but reads the hearing table's columns. Its key, event type and origin are derived only
 * from the hearing's title id and hearing id.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoComTituloCobranca), "cdProcesso", Framework.Data.JoinType.LeftJoin,
           typeof(MCompromissoAudiencia), "cdProcesso")]
    [Serializable]
    public class MProcessoComTituloCobrancaAudiencia : IMessage, IProcessoCompromissoTituloCobranca
    {
        #region Propriedades...

        private int _cdProcesso = Int32.MinValue;
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        private int _cdTituloCobrancaAudiencia = Int32.MinValue;
        [DataReference(typeof(MCompromissoAudiencia), "cdTituloCobranca")]
        public int cdTituloCobrancaAudiencia
        {
            get { return _cdTituloCobrancaAudiencia; }
            set { _cdTituloCobrancaAudiencia = value; }
        }

        private int _cdCompromissoAudiencia = Int32.MinValue;
        [DataReference(typeof(MCompromissoAudiencia), "cdCompromissoAudiencia")]
        public int cdCompromissoAudiencia
        {
            get { return _cdCompromissoAudiencia; }
            set { _cdCompromissoAudiencia = value; }
        }

        private DateTime _dtCriacao = DateTime.MinValue;
        [DataReference(typeof(MCompromissoAudiencia), "dtCriacao")]
        public DateTime dtCriacao
        {
            get { return _dtCriacao; }
            set { _dtCriacao = value; }
        }

        private DateTime _dtAgendamento = DateTime.MinValue;
        /// <summary>
        /// Filled from the hearing's dtAtividade column, under the interface's scheduling-date
        /// name.
        /// </summary>
        [DataReference(typeof(MCompromissoAudiencia), "dtAtividade")]
        public DateTime dtAgendamento
        {
            get { return _dtAgendamento; }
            set { _dtAgendamento = value; }
        }

        /// <summary>
        /// Key prefixed "AUDIENCIA_" with the raw ids, e.g. process 10, title 4, hearing 9 gives
        /// "AUDIENCIA_10_4_9". Unset ids appear as the text of Int32.MinValue.
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsChaveUnica
        {
            get { return String.Format("AUDIENCIA_{0}_{1}_{2}", cdProcesso, cdTituloCobrancaAudiencia, cdCompromissoOrigem); }
        }

        /// <summary>
        /// PorAudiencia when the hearing's title is set, otherwise None.
        /// </summary>
        [NoAutoDataLayerFill]
        public TipoEventoDeCobranca nrTipoEventoDeCobranca
        {
            get
            {
                if (cdTituloCobrancaAudiencia != Int32.MinValue)
                    return TipoEventoDeCobranca.PorAudiencia;

                return TipoEventoDeCobranca.None;
            }
        }

        [NoAutoDataLayerFill]
        public int cdCompromissoOrigem
        {
            get
            {
                if (cdCompromissoAudiencia != Int32.MinValue)
                    return cdCompromissoAudiencia;

                return Int32.MinValue;
            }
        }

        /// <summary>
        /// Exposes the hearing's title id under the interface's common name.
        /// </summary>
        [NoAutoDataLayerFill]
        public Int32 cdTituloCobranca
        {
            get { return cdTituloCobrancaAudiencia; }
        }
        #endregion
    }
}
