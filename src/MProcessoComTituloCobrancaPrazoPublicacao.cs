/*
 * Maps a process left-joined to its appointments (MCompromisso) into an
 * IProcessoCompromissoTituloCobranca message. Here cdTituloCobranca is a filled column rather than
 * a computed alias. The appointment's nrTipo decides both the key prefix and the event type. The
 * origin is simply the appointment id when set.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoComTituloCobranca), "cdProcesso", Framework.Data.JoinType.LeftJoin,
           typeof(MCompromisso), "cdProcesso")]
    [Serializable]
    public class MProcessoComTituloCobrancaPrazoPublicacao : IMessage, IProcessoCompromissoTituloCobranca
    {
        #region Propriedades...

        private int _cdTituloCobranca = Int32.MinValue;
        [DataReference(typeof(MCompromisso), "cdTituloCobranca")]
        public int cdTituloCobranca
        {
            get { return _cdTituloCobranca; }
            set { _cdTituloCobranca = value; }
        }

        private int _cdCompromisso = Int32.MinValue;
        [DataReference(typeof(MCompromisso), "cdCompromisso")]
        public int cdCompromisso
        {
            get { return _cdCompromisso; }
            set { _cdCompromisso = value; }
        }

        private int _cdProcesso = Int32.MinValue;
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        private TipoDeCompromisso _nrTipoCompromisso = TipoDeCompromisso.None;
        [DataReference(typeof(MCompromisso), "nrTipo")]
        public TipoDeCompromisso nrTipoCompromisso
        {
            get { return _nrTipoCompromisso; }
            set { _nrTipoCompromisso = value; }
        }

        private DateTime _dtCriacao = DateTime.MinValue;
        [DataReference(typeof(MCompromisso), "dtCriacao")]
        public DateTime dtCriacao
        {
            get { return _dtCriacao; }
            set { _dtCriacao = value; }
        }

        private DateTime _dtAgendamento = DateTime.MinValue;
        /// <summary>
        /// Filled from the appointment's dtCompromisso column, under the interface's
        /// scheduling-date name.
        /// </summary>
        [DataReference(typeof(MCompromisso), "dtCompromisso")]
        public DateTime dtAgendamento
        {
            get { return _dtAgendamento; }
            set { _dtAgendamento = value; }
        }

        /// <summary>
        /// The prefix is "Prazo" only for Prazo; every other type, including None, gets
        /// "Publicacao". Example: Prazo, process 10, title 3, appointment 8 gives "Prazo_10_3_8".
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsChaveUnica
        {
            get { return String.Format("{0}_{1}_{2}_{3}", nrTipoCompromisso == TipoDeCompromisso.Prazo ? "Prazo" : "Publicacao", cdProcesso, cdTituloCobranca, cdCompromissoOrigem); }
        }

        /// <summary>
        /// With a title set, Prazo and Publicacao map to their own event types and any other type
        /// falls to PorComprimisso. The combined message returns None for that case. Without a
        /// title, the result is None.
        /// </summary>
        [NoAutoDataLayerFill]
        public TipoEventoDeCobranca nrTipoEventoDeCobranca
        {
            get
            {
                if (cdTituloCobranca != Int32.MinValue && nrTipoCompromisso == TipoDeCompromisso.Prazo)
                    return TipoEventoDeCobranca.PorPrazo;

                if (cdTituloCobranca != Int32.MinValue && nrTipoCompromisso == TipoDeCompromisso.Publicacao)
                    return TipoEventoDeCobranca.PorPublicacao;

                if (cdTituloCobranca != Int32.MinValue)
                    return TipoEventoDeCobranca.PorComprimisso;

                return TipoEventoDeCobranca.None;
            }
        }

        [NoAutoDataLayerFill]
        public int cdCompromissoOrigem
        {
            get
            {
                if (cdCompromisso != Int32.MinValue)
                    return cdCompromisso;

                return Int32.MinValue;
            }
        }
        #endregion
    }
}
