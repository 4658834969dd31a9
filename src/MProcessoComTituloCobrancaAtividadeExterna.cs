/*
 * Maps a process inner-joined to its external activities into a billing message for the
 * IProcessoCompromissoTituloCobranca interface. Each row carries one activity's id, billing title
 * and dates. The computed members give that row a key, an event type and an origin in the form the
 * interface expects.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoComTituloCobranca), "cdProcesso", Framework.Data.JoinType.InnerJoin,
           typeof(MAtividadeExterna), "cdProcesso")]
    [Serializable]
    public class MProcessoComTituloCobrancaAtividadeExterna : IMessage, IProcessoCompromissoTituloCobranca
    {
        #region Propriedades...

        private int _cdProcesso = Int32.MinValue;
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        private int _cdTituloCobrancaAtividadeExterna = Int32.MinValue;
        [DataReference(typeof(MAtividadeExterna), "cdTituloCobranca")]
        public int cdTituloCobrancaAtividadeExterna
        {
            get { return _cdTituloCobrancaAtividadeExterna; }
            set { _cdTituloCobrancaAtividadeExterna = value; }
        }

        private int _cdAtividadeExterna = Int32.MinValue;
        [DataReference(typeof(MAtividadeExterna), "cdAtividadeExterna")]
        public int cdAtividadeExterna
        {
            get { return _cdAtividadeExterna; }
            set { _cdAtividadeExterna = value; }
        }

        private DateTime _dtCriacao = DateTime.MinValue;
        [DataReference(typeof(MAtividadeExterna), "dtCriacao")]
        public DateTime dtCriacao
        {
            get { return _dtCriacao; }
            set { _dtCriacao = value; }
        }

        private DateTime _dtAgendamento = DateTime.MinValue;
        /// <summary>
        /// Filled from the activity's dtAtividade column and exposed under the interface's
        /// scheduling-date name.
        /// </summary>
        [DataReference(typeof(MAtividadeExterna), "dtAtividade")]
        public DateTime dtAgendamento
        {
            get { return _dtAgendamento; }
            set { _dtAgendamento = value; }
        }

        /// <summary>
        /// Key prefixed "AT.EXTERNA_" with the raw ids, so process 10, title 5 and activity 7 give
        /// "AT.EXTERNA_10_5_7". Unlike the combined message, an unset title is written as
        /// Int32.MinValue, not 0.
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsChaveUnica
        {
            get { return String.Format("AT.EXTERNA_{0}_{1}_{2}", cdProcesso, cdTituloCobrancaAtividadeExterna, cdCompromissoOrigem); }
        }

        /// <summary>
        /// Only PorAtividadeExterna or None is possible, depending on whether the activity's title
        /// is set.
        /// </summary>
        [NoAutoDataLayerFill]
        public TipoEventoDeCobranca nrTipoEventoDeCobranca
        {
            get
            {
                if (cdTituloCobrancaAtividadeExterna != Int32.MinValue)
                    return TipoEventoDeCobranca.PorAtividadeExterna;

                return TipoEventoDeCobranca.None;
            }
        }

        [NoAutoDataLayerFill]
        public int cdCompromissoOrigem
        {
            get
            {
                if (cdAtividadeExterna != Int32.MinValue)
                    return cdAtividadeExterna;

                return Int32.MinValue;
            }
        }

        /// <summary>
        /// Exposes the activity's title id under the interface's common name.
        /// </summary>
        [NoAutoDataLayerFill]
        public Int32 cdTituloCobranca
        {
            get { return cdTituloCobrancaAtividadeExterna; }
        }

        #endregion
    }
}
