/*
 * Carries two parcel arrays, TitulosVencidos and TitulosAVencer, in one serializable message. Both
 * start null, and nothing here divides parcels between them, so whatever fills the message decides
 * the split, for instance by using ParcelaVencida.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using mensagens = TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MMONTitulosVencidosEAVencer : IMessage
    {
        private MMONParcelaFatura[] _TitulosVencidos; 
        private MMONParcelaFatura[] _TitulosAVencer;

        public MMONParcelaFatura[] TitulosVencidos
        {
            get { return _TitulosVencidos; }
            set { _TitulosVencidos = value; }
        }

        public MMONParcelaFatura[] TitulosAVencer
        {
            get { return _TitulosAVencer; }
            set { _TitulosAVencer = value; }
        }
    }
}
