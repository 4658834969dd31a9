/*
 * Bundles a server time with arrays of new simple messages and new reminders into one serializable
 * object. Unlike the other message classes here, it implements no IMessage and carries no table
 * attributes.
 */
using System;
using TORMETO.Framework;


namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MDadosAgente
    {
        /// <summary>
        /// DateTime.MinValue means no server time has been set.
        /// </summary>
        private System.DateTime _ServerTime=System.DateTime.MinValue;
        private MMensagemSimples[] _NovasMensagens;
        private MLembrete[] _NovosLembretes;

        public System.DateTime ServerTime
        {
            get
            {
                return _ServerTime;
            }
            set
            {
                _ServerTime = value;
            }
        }
        public MMensagemSimples[] NovasMensagens
        {
            get
            {
                return _NovasMensagens;
            }
            set
            {
                _NovasMensagens = value;
            }
        }
        public MLembrete[] NovosLembretes
        {
            get
            {
                return _NovosLembretes;
            }
            set
            {
                _NovosLembretes = value;
            }
        }
    }
}
