/*
 * Loads a process with any billing-title ids attached to its external activities, appointments and
 * hearing appointments, through three left joins on cdProcesso. The getters treat Int32.MinValue
 * as no value. dsChaveUnica and nrTipoEventoDeCobranca are derived from the filled ids.
 * dsChaveUnica builds its key using cdCompromissoOrigem, which picks the id of the record the
 * billing came from.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoComTituloCobranca), "cdProcesso", Framework.Data.JoinType.LeftJoin,
           typeof(MAtividadeExterna), "cdProcesso")]
    [Join(typeof(MProcessoComTituloCobranca), "cdProcesso", Framework.Data.JoinType.LeftJoin,
           typeof(MCompromisso), "cdProcesso")]
    [Join(typeof(MProcessoComTituloCobranca), "cdProcesso", Framework.Data.JoinType.LeftJoin,
           typeof(MCompromissoAudiencia), "cdProcesso")]
    [Serializable]
    public class MProcessoComTituloCobranca : MProcessoSimplesBase
    {
        #region Construtores...

        public MProcessoComTituloCobranca()
        {
        }

        #endregion

        #region Propriedades...

        private int _cdTituloCobrancaAtividadeExterna = Int32.MinValue;
        /// <summary>
        /// The three title ids are each read from a different joined table's cdTituloCobranca
        /// column, and any of them may stay unset in a row.
        /// </summary>
        [DataReference(typeof(MAtividadeExterna), "cdTituloCobranca")]
        public int cdTituloCobrancaAtividadeExterna
        {
            get { return _cdTituloCobrancaAtividadeExterna; }
            set { _cdTituloCobrancaAtividadeExterna = value; }
        }

        private int _cdTituloCobrancaAudiencia = Int32.MinValue;
        [DataReference(typeof(MCompromissoAudiencia), "cdTituloCobranca")]
        public int cdTituloCobrancaAudiencia
        {
            get { return _cdTituloCobrancaAudiencia; }
            set { _cdTituloCobrancaAudiencia = value; }
        }

        private int _cdTituloCobrancaCompromisso = Int32.MinValue;
        [DataReference(typeof(MCompromisso), "cdTituloCobranca")]
        public int cdTituloCobrancaCompromisso
        {
            get { return _cdTituloCobrancaCompromisso; }
            set { _cdTituloCobrancaCompromisso = value; }
        }

        private int _cdAtividadeExterna = Int32.MinValue;
        [DataReference(typeof(MAtividadeExterna), "cdAtividadeExterna")]
        public int cdAtividadeExterna
        {
            get { return _cdAtividadeExterna; }
            set { _cdAtividadeExterna = value; }
        }

        private int _cdCompromisso = Int32.MinValue;
        [DataReference(typeof(MCompromisso), "cdCompromisso")]
        public int cdCompromisso
        {
            get { return _cdCompromisso; }
            set { _cdCompromisso = value; }
        }

        private int _cdCompromissoAudiencia = Int32.MinValue;
        [DataReference(typeof(MCompromissoAudiencia), "cdCompromissoAudiencia")]
        public int cdCompromissoAudiencia
        {
            get { return _cdCompromissoAudiencia; }
            set { _cdCompromissoAudiencia = value; }
        }

        /// <summary>
        /// Tells whether the joined appointment is a Prazo or a Publicacao, which
        /// nrTipoEventoDeCobranca needs when the appointment title is set.
        /// </summary>
        private TipoDeCompromisso _nrTipoCompromisso = TipoDeCompromisso.None;
        [DataReference(typeof(MCompromisso), "nrTipo")]
        public TipoDeCompromisso nrTipoCompromisso
        {
            get { return _nrTipoCompromisso; }
            set { _nrTipoCompromisso = value; }
        }

        /// <summary>
        /// Joins the process id, the three title ids and the origin id with underscores, writing 0
        /// for each unset title id. The origin id gets no such substitution. Example: process 10,
        /// activity title 5, activity 7 gives "10_5_0_0_7". With no origin at all, the last part is
        /// the text of Int32.MinValue.
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsChaveUnica
        {
            get
            {
                return String.Format("{0}_{1}_{2}_{3}_{4}", cdProcesso,
                                     cdTituloCobrancaAtividadeExterna != Int32.MinValue
                                         ? cdTituloCobrancaAtividadeExterna
                                         : 0,
                                     cdTituloCobrancaCompromisso != Int32.MinValue
                                         ? cdTituloCobrancaCompromisso
                                         : 0,
                                     cdTituloCobrancaAudiencia != Int32.MinValue ? cdTituloCobrancaAudiencia : 0,
                                     cdCompromissoOrigem);
            }
        }

        /// <summary>
        /// Checks in a fixed order and the first match wins: activity title, then hearing title,
        /// then appointment title typed Prazo or Publicacao. So a row with both an activity and a
        /// hearing title reports PorAtividadeExterna. An appointment title of any other type gives
        /// None.
        /// </summary>
        [NoAutoDataLayerFill]
        public TipoEventoDeCobranca nrTipoEventoDeCobranca
        {
            get
            {
                if (cdTituloCobrancaAtividadeExterna != Int32.MinValue)
                    return TipoEventoDeCobranca.PorAtividadeExterna;

                if (cdTituloCobrancaAudiencia != Int32.MinValue)
                    return TipoEventoDeCobranca.PorAudiencia;

                if (cdTituloCobrancaCompromisso != Int32.MinValue && nrTipoCompromisso == TipoDeCompromisso.Prazo)
                    return TipoEventoDeCobranca.PorPrazo;

                if (cdTituloCobrancaCompromisso != Int32.MinValue && nrTipoCompromisso == TipoDeCompromisso.Publicacao)
                    return TipoEventoDeCobranca.PorPublicacao;

                return TipoEventoDeCobranca.None;
            }
        }

        /// <summary>
        /// Takes the first set id in the order external activity, appointment, hearing appointment,
        /// and returns Int32.MinValue when none is set.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdCompromissoOrigem
        {
            get
            {
                if (cdAtividadeExterna != Int32.MinValue)
                    return cdAtividadeExterna;

                if (cdCompromisso != Int32.MinValue)
                    return cdCompromisso;

                if (cdCompromissoAudiencia != Int32.MinValue)
                    return cdCompromissoAudiencia;

                return Int32.MinValue;
            }
        }

        #endregion
    }
}
